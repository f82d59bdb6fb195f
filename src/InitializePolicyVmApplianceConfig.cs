/*
 * Builds a PolicyVmApplianceConfig object from optional PowerShell parameters and writes it to the
 * pipeline once it passes its own Validate check. Each parameter's setter records that the
 * parameter was bound. ProcessRecord copies only those values onto a new object, so anything left
 * out keeps the object's own default. Validation failures are reported as one error record each
 * before an exception ends the call.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;

    [Cmdlet(VerbsData.Initialize, "PolicyVmApplianceConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyVmApplianceConfig))]
    public class InitializePolicyVmApplianceConfig : PSCmdlet {

        /// <summary>
        /// A bool cannot show whether it was given, so the flag set in the setter separates
        /// -EnableUptMode $false, which is copied, from an omitted parameter, which is not.
        /// </summary>
        private bool _EnableUptMode;

        /// <summary>
        /// <para type="description">Enable User Persona Transition(UPT) Mode for this node </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool EnableUptMode {
            get {
                return _EnableUptMode;
            }
            set {
                _EnableUptMode = value;
                this._EnableUptModeSpecified = true;
            }
        }

        private bool _EnableUptModeSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration> _SyslogServers;

        /// <summary>
        /// <para type="description">List of syslog servers</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration> SyslogServers {
            get {
                return _SyslogServers;
            }
            set {
                _SyslogServers = value;
                this._SyslogServersSpecified = true;
            }
        }

        private bool _SyslogServersSpecified;

        /// <summary>
        /// An enum field starts at the enum's zero value. Without the flag, that value would look
        /// the same as one the caller chose, so the flag alone decides whether it is copied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyVmApplianceConfig.CoreAllocationProfileEnum _CoreAllocationProfile;

        /// <summary>
        /// <para type="description">Core allocation profile defines resource reservation model for packet processing, could only be specified during initial deploy, update is not allowed </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyVmApplianceConfig.CoreAllocationProfileEnum CoreAllocationProfile {
            get {
                return _CoreAllocationProfile;
            }
            set {
                _CoreAllocationProfile = value;
                this._CoreAllocationProfileSpecified = true;
            }
        }

        private bool _CoreAllocationProfileSpecified;

        /// <summary>
        /// The list is passed on as the caller built it; this cmdlet does not count or check the
        /// entries itself.
        /// </summary>
        private List<string> _NtpServers;

        /// <summary>
        /// <para type="description">List of NTP servers(max 5)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> NtpServers {
            get {
                return _NtpServers;
            }
            set {
                _NtpServers = value;
                this._NtpServersSpecified = true;
            }
        }

        private bool _NtpServersSpecified;

        private List<string> _SearchDomains;

        /// <summary>
        /// <para type="description">Searchable domain names</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> SearchDomains {
            get {
                return _SearchDomains;
            }
            set {
                _SearchDomains = value;
                this._SearchDomainsSpecified = true;
            }
        }

        private bool _SearchDomainsSpecified;

        private List<string> _DnsServers;

        /// <summary>
        /// <para type="description">List of DNS servers</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> DnsServers {
            get {
                return _DnsServers;
            }
            set {
                _DnsServers = value;
                this._DnsServersSpecified = true;
            }
        }

        private bool _DnsServersSpecified;

        /// <summary>
        /// Same bound-or-not pattern as EnableUptMode: -EnableSsh $false sets the flag and is
        /// copied, while omission copies nothing.
        /// </summary>
        private bool _EnableSsh;

        /// <summary>
        /// <para type="description">Enable this option to allow logging into an NSX Edge node using SSH client</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool EnableSsh {
            get {
                return _EnableSsh;
            }
            set {
                _EnableSsh = value;
                this._EnableSshSpecified = true;
            }
        }

        private bool _EnableSshSpecified;

        /// <summary>
        /// All seven parameters are optional, so a call naming none of them outputs a bare object
        /// if Validate accepts it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyVmApplianceConfig");
            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PolicyVmApplianceConfig();
            // Copies run in a different order from the declarations. Each one sets a separate
            // property and is guarded by its own flag.
            if (this._SearchDomainsSpecified) {
                instance.SearchDomains = this.SearchDomains;
            }

            if (this._EnableSshSpecified) {
                instance.EnableSsh = this.EnableSsh;
            }

            if (this._DnsServersSpecified) {
                instance.DnsServers = this.DnsServers;
            }

            if (this._SyslogServersSpecified) {
                instance.SyslogServers = this.SyslogServers;
            }

            if (this._EnableUptModeSpecified) {
                instance.EnableUptMode = this.EnableUptMode;
            }

            if (this._NtpServersSpecified) {
                instance.NtpServers = this.NtpServers;
            }

            if (this._CoreAllocationProfileSpecified) {
                instance.CoreAllocationProfile = this.CoreAllocationProfile;
            }

            // A null or empty result collection means the object passes. Otherwise every result is
            // written as an InvalidArgument error before the exception below.
            var validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // The messageless exception stops the record after the detailed errors, so no
                // object that failed validation reaches WriteObject.
                throw new System.ArgumentException();
            }

            WriteObject(instance);
        }
    }
}
