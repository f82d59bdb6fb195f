namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Sdk.Nsx.Policy.Initialize;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Returns an initialized 'VrniStreamingGlobalCollector' object. 
    /// </summary>
    [Cmdlet("Initialize", "VrniStreamingGlobalCollector", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VrniStreamingGlobalCollector))]
    public class InitializeVrniStreamingGlobalCollector : PSCmdlet {
    
        /// <summary>
        /// <para type="description">Type of collector depending on the type of log format</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum CollectorType { get {return _CollectorType;} set { _CollectorType = value; _CollectorTypeSpecified = true;}}
        /// <summary>
        /// Backing field for CollectorType. The paired flag records whether PowerShell bound the
        /// parameter, so the default enum value is not mistaken for a value the caller gave.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum _CollectorType;
        /// <summary>
        /// This becomes true only through the property setter, which parameter binding calls. It is
        /// never reset, so it stays true for every later pipeline record once set.
        /// </summary>
        private bool _CollectorTypeSpecified = false;

        /// <summary>
        /// <para type="description">FQDN of log collector component</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string CollectorFqdn { get {return _CollectorFqdn;} set { _CollectorFqdn = value; _CollectorFqdnSpecified = true;}}
        /// <summary>
        /// This stays null unless the caller passes -CollectorFqdn.
        /// </summary>
        private string _CollectorFqdn;
        private bool _CollectorFqdnSpecified = false;

        /// <summary>
        /// <para type="description">For SYSLOG Type, user specified username if authentication is required</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Username { get {return _Username;} set { _Username = value; _UsernameSpecified = true;}}
        /// <summary>
        /// The parameter is mandatory, so binding sets this before ProcessRecord runs.
        /// </summary>
        private string _Username;
        private bool _UsernameSpecified = false;

        /// <summary>
        /// <para type="description">IP address of local log collector component</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string CollectorIp { get {return _CollectorIp;} set { _CollectorIp = value; _CollectorIpSpecified = true;}}
        /// <summary>
        /// This stays null unless the caller passes -CollectorIp.
        /// </summary>
        private string _CollectorIp;
        private bool _CollectorIpSpecified = false;

        /// <summary>
        /// <para type="description">Port to be reached on the remote server (for syslog)</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public int CollectorPort { get {return _CollectorPort;} set { _CollectorPort = value; _CollectorPortSpecified = true;}}
        /// <summary>
        /// An int defaults to 0, so the flag below, not the value, shows whether a port was given.
        /// </summary>
        private int _CollectorPort;
        private bool _CollectorPortSpecified = false;

        /// <summary>
        /// <para type="description">For SYSLOG Type, user specified password if authentication is required</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Password { get {return _Password;} set { _Password = value; _PasswordSpecified = true;}}
        /// <summary>
        /// This stays null unless the caller passes -Password.
        /// </summary>
        private string _Password;
        private bool _PasswordSpecified = false;

        /// <summary>
        /// <para type="description">Server certificate. All the content must be base64 encoded (for syslog)</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string RootCertificate { get {return _RootCertificate;} set { _RootCertificate = value; _RootCertificateSpecified = true;}}
        /// <summary>
        /// The parameter is mandatory, so PowerShell prompts for it or fails binding before
        /// ProcessRecord when it is absent.
        /// </summary>
        private string _RootCertificate;
        private bool _RootCertificateSpecified = false;

        /// <summary>
        /// Builds a new result on every call. Only properties whose flag is set are assigned, so
        /// unbound inputs keep the model's own defaults rather than the field defaults here.
        /// </summary>
        protected override void ProcessRecord() { 
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VrniStreamingGlobalCollector");
            // An empty object initializer, so every property starts at the model's default until
            // assigned below.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VrniStreamingGlobalCollector{};
            // Each input is assigned to the result, guarded by its Specified
            // flag. A null Fqdn passed explicitly is still assigned, because the flag tracks
            // binding, not content.
            if(_CollectorFqdnSpecified){ result.CollectorFqdn = this.CollectorFqdn; }
            if(_CollectorTypeSpecified){ result.CollectorType = this.CollectorType; }
            if(_CollectorPortSpecified){ result.CollectorPort = this.CollectorPort; }
            if(_CollectorIpSpecified){ result.CollectorIp = this.CollectorIp; }
            if(_UsernameSpecified){ result.Username = this.Username; }
            if(_PasswordSpecified){ result.Password = this.Password; }
            if(_RootCertificateSpecified){ result.RootCertificate = this.RootCertificate; }
            // Validate may return null or an empty sequence. Both count as success.
            IEnumerable<IValidationResult> results = result.Validate();
            // Any() is evaluated before the loop, so a lazily produced sequence is enumerated more
            // than once.
            if (results != null && results.Any())
            {
                // Every validation message becomes its own non-terminating error first, so the
                // caller sees all failures and not just the first.
                foreach (var r in results) {
                  // The validation result itself is the error's target object, which lets callers
                  // inspect it through $Error. The error id is an empty string.
                  WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // This throw stops the cmdlet after the errors are written, so no object is
                // emitted for an invalid result.
                throw new ArgumentException();
            }
            // This is reached only when validation reported nothing.
            WriteObject(result);
        }
    }
}
