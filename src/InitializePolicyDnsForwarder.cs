/*
 * Builds a PolicyDnsForwarder model object from PowerShell parameters and emits it after it passes
 * its own validation. Every parameter setter saves the value and marks it as supplied.
 * ProcessRecord creates a new object, copies only the marked values onto it, and calls Validate.
 * Any validation results are written as separate errors, followed by an ArgumentException that
 * stops the command before output. With no results, the object goes to the pipeline. ListenerIp
 * and DefaultForwarderZonePath are the two mandatory parameters, and the binder enforces them
 * before ProcessRecord runs.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The attributes give the command name Initialize-PolicyDnsForwarder and declare its output
    /// type for tooling. ConfirmImpact.None matches that no ShouldProcess call is made anywhere in
    /// the class.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "PolicyDnsForwarder", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarder))]
    public class InitializePolicyDnsForwarder : System.Management.Automation.PSCmdlet {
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
        /// The flag pattern separates "not passed" from "passed with a default value". This is what
        /// lets ProcessRecord leave constructor defaults alone for every omitted parameter.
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
        /// LogLevel binds from a member name of the nested enum, matched without regard to case. A
        /// name outside the enum fails binding before any object is built.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarder.LogLevelEnum LogLevel {
            get {
                return _LogLevel;
            }
            set {
                _LogLevel = value;
                _LogLevelSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarder.LogLevelEnum _LogLevel;
        private bool _LogLevelSpecified = false;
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
        public System.Collections.Generic.List<System.String> ConditionalForwarderZonePaths {
            get {
                return _ConditionalForwarderZonePaths;
            }
            set {
                _ConditionalForwarderZonePaths = value;
                _ConditionalForwarderZonePathsSpecified = true;
            }
        }
        private System.Collections.Generic.List<System.String> _ConditionalForwarderZonePaths;
        private bool _ConditionalForwarderZonePathsSpecified = false;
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
        /// <summary>
        /// Enabled is a plain Boolean, not a switch, so the caller must supply a value such as
        /// -Enabled $false. Because the flag is set either way, an explicit $false is copied, while
        /// an omitted Enabled leaves the object's default in place.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean Enabled {
            get {
                return _Enabled;
            }
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        private System.Boolean _Enabled;
        private bool _EnabledSpecified = false;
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
        /// ListenerIp is mandatory, so the binder rejects a missing, null or empty string. Whether
        /// the text is a well-formed address is not checked in this class; only Validate can reject
        /// it.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.String ListenerIp {
            get {
                return _ListenerIp;
            }
            set {
                _ListenerIp = value;
                _ListenerIpSpecified = true;
            }
        }
        private System.String _ListenerIp;
        private bool _ListenerIpSpecified = false;
        /// <summary>
        /// CacheSize must convert to Int32, so a value too large for it fails at binding. Sign and
        /// range are not checked here. An explicit 0 is still copied because the flag, not the
        /// value, decides.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 CacheSize {
            get {
                return _CacheSize;
            }
            set {
                _CacheSize = value;
                _CacheSizeSpecified = true;
            }
        }
        private System.Int32 _CacheSize;
        private bool _CacheSizeSpecified = false;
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
        /// <summary>
        /// DefaultForwarderZonePath is the second mandatory parameter. Its flag is therefore always
        /// true when ProcessRecord runs, and the path is always copied.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.String DefaultForwarderZonePath {
            get {
                return _DefaultForwarderZonePath;
            }
            set {
                _DefaultForwarderZonePath = value;
                _DefaultForwarderZonePathSpecified = true;
            }
        }
        private System.String _DefaultForwarderZonePath;
        private bool _DefaultForwarderZonePathSpecified = false;
        #endregion

        /// <summary>
        /// Runs once per input record and creates a new object each time. The bound parameter
        /// values stay on the cmdlet instance, so repeated runs produce objects with the same
        /// content.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarder");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarder obj = new EvteTo.Bindings.Nsx.Policy.Model.PolicyDnsForwarder();
            // Each optional parameter is copied only if its setter ran. For example, calling with
            // just -ListenerIp and -DefaultForwarderZonePath assigns those two and leaves the
            // other twelve properties at their constructor values.
            if(_DescriptionSpecified) {
                obj.Description = Description;
            }
            if(_SelfSpecified) {
                obj.Self = Self;
            }
            if(_LogLevelSpecified) {
                obj.LogLevel = LogLevel;
            }
            if(_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                obj.Children = Children;
            }
            if(_ConditionalForwarderZonePathsSpecified) {
                obj.ConditionalForwarderZonePaths = ConditionalForwarderZonePaths;
            }
            if(_TagsSpecified) {
                obj.Tags = Tags;
            }
            // Copying on the flag rather than on the value is what lets -Enabled $false reach the
            // object. A value test would be unable to tell it apart from an omitted parameter.
            if(_EnabledSpecified) {
                obj.Enabled = Enabled;
            }
            if(_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if(_ListenerIpSpecified) {
                obj.ListenerIp = ListenerIp;
            }
            if(_CacheSizeSpecified) {
                obj.CacheSize = CacheSize;
            }
            if(_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if(_IdSpecified) {
                obj.Id = Id;
            }
            if(_DefaultForwarderZonePathSpecified) {
                obj.DefaultForwarderZonePath = DefaultForwarderZonePath;
            }
            // Validate sees the whole object, including defaults for omitted properties. A null
            // return is treated as no findings.
            IEnumerable<IValidationResult> result = obj.Validate();
            if(result != null && result.Any()) {
                // Each finding is turned into a separate non-terminating InvalidArgument error,
                // with the finding attached as the target object. All problems are reported before
                // the command stops.
                foreach(IValidationResult vr in result) {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // This terminating exception carries no message, because the details were already
                // written as errors above. It prevents the invalid object from reaching
                // WriteObject.
                throw new ArgumentException();
            }
            // The object is emitted as one pipeline item, and only when validation produced no
            // findings.
            WriteObject(obj);
        }
    }
}
