/*
 * Builds a PolicyDnsForwarderZone model object from PowerShell parameters and writes it out once
 * its Validate method reports nothing. Setters store each bound value and raise a per-parameter
 * flag. ProcessRecord constructs a fresh object and transfers only the flagged values onto it. On
 * any validation findings, it writes one error per finding and then throws, so no object is
 * produced. UpstreamServers is the only mandatory parameter.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The attributes define the command name Initialize-PolicyDnsForwarderZone and advertise its
    /// output type. ConfirmImpact.None matches that the cmdlet never asks for confirmation.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "PolicyDnsForwarderZone", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarderZone))]
    public class InitializePolicyDnsForwarderZone : System.Management.Automation.PSCmdlet {
        #region Cmdlet Parameters
        // Properties to capture cmdlet arguments (C# does not have anonymous structs i.e. class properties cannot employ other class data-types directly)
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// The Specified flags let ProcessRecord copy exactly the parameters the caller bound.
        /// Constructor defaults survive on every property the caller did not name.
        /// </summary>
        private bool _DescriptionSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        /// <summary>
        /// UpstreamServers is a mandatory collection, so the binder refuses a missing, null or
        /// empty list. The individual entries are not checked in this class.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> UpstreamServers {
            get {
                return _UpstreamServers;
            }
            set {
                _UpstreamServers = value;
                _UpstreamServersSpecified = true;
            }
        }
        private System.Collections.Generic.List<System.String> _UpstreamServers;
        private bool _UpstreamServersSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified = false;
        /// <summary>
        /// SourceIp is optional and copied verbatim when given. Its format is not checked here.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String SourceIp {
            get {
                return _SourceIp;
            }
            set {
                _SourceIp = value;
                _SourceIpSpecified = true;
            }
        }
        private System.String _SourceIp;
        private bool _SourceIpSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified = false;
        /// <summary>
        /// DnsDomainNames is optional. When it is omitted, the flag stays false and the object
        /// keeps its constructor value for this property.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> DnsDomainNames {
            get {
                return _DnsDomainNames;
            }
            set {
                _DnsDomainNames = value;
                _DnsDomainNamesSpecified = true;
            }
        }
        private System.Collections.Generic.List<System.String> _DnsDomainNames;
        private bool _DnsDomainNamesSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private System.String _Id;
        private bool _IdSpecified = false;
        #endregion

        /// <summary>
        /// Executes once per input record. Each run constructs a new object from the same bound
        /// parameter values held on the cmdlet instance.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarderZone");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarderZone obj = new EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarderZone();
            // Copying is gated on the flags. For example, passing only -UpstreamServers assigns
            // that single property and leaves the other ten as constructed.
            if(_DescriptionSpecified) {
                obj.Description = Description;
            }
            if(_SelfSpecified) {
                obj.Self = Self;
            }
            if(_UpstreamServersSpecified) {
                obj.UpstreamServers = UpstreamServers;
            }
            if(_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                obj.Children = Children;
            }
            if(_TagsSpecified) {
                obj.Tags = Tags;
            }
            if(_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if(_SourceIpSpecified) {
                obj.SourceIp = SourceIp;
            }
            if(_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if(_DnsDomainNamesSpecified) {
                obj.DnsDomainNames = DnsDomainNames;
            }
            if(_IdSpecified) {
                obj.Id = Id;
            }
            // Validation covers the final object, including untouched defaults. A null result is
            // treated the same as an empty one, meaning the object is valid.
            IEnumerable<IValidationResult> result = obj.Validate();
            if(result != null && result.Any()) {
                foreach(IValidationResult vr in result) {
                    // Every finding becomes its own InvalidArgument error with the finding as the
                    // target object. The caller therefore sees the full set of problems, not just
                    // the first.
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // This ends the command after the errors are reported, so the invalid object is
                // never written. The exception has no message of its own.
                throw new ArgumentException();
            }
            // Written as a single pipeline item, and only after validation passes.
            WriteObject(obj);
        }
    }
}
