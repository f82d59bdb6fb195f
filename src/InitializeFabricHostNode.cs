using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Describes a fabric host that is a ESX or KVM or RHEL KVM host.<p>
    /// Description: Host node describes a fabric host that is a ESX or KVM or
    /// RHEL KVM host.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "FabricHostNode", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FabricHostNode))]
    public class InitializeFabricHostNode : PSCmdlet {
        /// <summary>
        /// Each value has a paired flag so ProcessRecord copies only the parameters that were
        /// actually bound.
        /// </summary>
        private List<String> _IpAddresses;
        private Boolean _IpAddressesSpecified;
        /// <summary>
        /// The enum starts at its zero member, so the flag below marks whether it was really
        /// chosen.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.FabricHostNode.OsTypeEnum _OsType;
        private Boolean _OsTypeSpecified;
        /// <summary>
        /// Plain string, copied as given; no path checks are made here.
        /// </summary>
        private String _WindowsInstallLocation;
        private Boolean _WindowsInstallLocationSpecified;
        private String _OsVersion;
        private Boolean _OsVersionSpecified;
        /// <summary>
        /// Holds the credential object as bound; the cmdlet does not inspect or change it.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.HostNodeLoginCredential _HostCredential;
        private Boolean _HostCredentialSpecified;
        /// <summary>
        /// Node IPv4 addresses<p>
        /// Description: List of node IPv4 addresses
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> IpAddresses {
            get {
                return _IpAddresses;
            }
            set {
                _IpAddresses = value;
                _IpAddressesSpecified = true;
            }
        }
        /// <summary>
        /// Operating System Type<p>
        /// Description: Operating System type determines the type of image to
        /// be installed on the fabric node. For baremetal windows nodes it
        /// will be WINDOWS.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.FabricHostNode.OsTypeEnum OsType {
            get {
                return _OsType;
            }
            set {
                _OsType = value;
                _OsTypeSpecified = true;
            }
        }
        /// <summary>
        /// Install location for agent<p>
        /// Description: Install location for agent
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String WindowsInstallLocation {
            get {
                return _WindowsInstallLocation;
            }
            set {
                _WindowsInstallLocation = value;
                _WindowsInstallLocationSpecified = true;
            }
        }
        /// <summary>
        /// OS version<p>
        /// Description: Represents the operating system version (e.g., Windows
        /// 10, RHEL 7.6) for a fabric node. Windows nodes will support this
        /// attribute if needed for installation charm processing.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String OsVersion {
            get {
                return _OsVersion;
            }
            set {
                _OsVersion = value;
                _OsVersionSpecified = true;
            }
        }
        /// <summary>
        /// Login credentials for the host node; we support password-based login
        /// and SSH key based login.<p>
        /// Description: Login credentials for the host node; we support
        /// username and password based login and SSH key based login. Host
        /// Credentials are required to configure a host.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.HostNodeLoginCredential HostCredential {
            get {
                return _HostCredential;
            }
            set {
                _HostCredential = value;
                _HostCredentialSpecified = true;
            }
        }
        /// <summary>
        /// Builds one FabricHostNode. Only bound parameters are copied, so unbound ones keep the
        /// model's own initial values.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FabricHostNode");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.FabricHostNode();
            // The list itself is assigned rather than a new list, so the caller's list and the
            // model share the same instance.
            if (_IpAddressesSpecified) {
                result.IpAddresses = IpAddresses;
            }
            if (_WindowsInstallLocationSpecified) {
                result.WindowsInstallLocation = WindowsInstallLocation;
            }
            if (_OsVersionSpecified) {
                result.OsVersion = OsVersion;
            }
            // Mandatory binding means this flag is normally set, but the guard keeps the same
            // copy-if-given rule as the other fields.
            if (_OsTypeSpecified) {
                result.OsType = OsType;
            }
            if (_HostCredentialSpecified) {
                result.HostCredential = HostCredential;
            }
            // Validate runs only after every supplied field is set, so its rules can see the whole
            // object.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the record with no output once all errors have been written; the exception
                // itself carries no message.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
