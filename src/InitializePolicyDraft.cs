/*
 * Builds a PolicyDraft model object from PowerShell parameters and emits it if its own validation
 * finds nothing. Setters record each value along with a flag saying it was bound. ProcessRecord
 * transfers only the flagged values to a new object and calls Validate. Findings are reported as
 * individual errors, followed by a terminating ArgumentException; otherwise the object is written.
 * No parameter is mandatory, so a call with no arguments yields an object holding only constructor
 * defaults, and Validate alone decides whether that object is acceptable.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The attributes name the command Initialize-PolicyDraft and declare its output type.
    /// ConfirmImpact.None fits the absence of any ShouldProcess call.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "PolicyDraft", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyDraft))]
    public class InitializePolicyDraft : System.Management.Automation.PSCmdlet {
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
        /// The flags separate omitted parameters from supplied ones. ProcessRecord relies on them
        /// so that only supplied values overwrite constructor defaults.
        /// </summary>
        private bool _DescriptionSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String LockComments {
            get {
                return _LockComments;
            }
            set {
                _LockComments = value;
                _LockCommentsSpecified = true;
            }
        }
        private System.String _LockComments;
        private bool _LockCommentsSpecified = false;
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
        /// Locked is a Boolean, not a switch, so it needs an explicit value. The flag ensures that
        /// -Locked $false is still copied, while an omitted Locked is not.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean Locked {
            get {
                return _Locked;
            }
            set {
                _Locked = value;
                _LockedSpecified = true;
            }
        }
        private System.Boolean _Locked;
        private bool _LockedSpecified = false;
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
        public System.String RefDraftPath {
            get {
                return _RefDraftPath;
            }
            set {
                _RefDraftPath = value;
                _RefDraftPathSpecified = true;
            }
        }
        private System.String _RefDraftPath;
        private bool _RefDraftPathSpecified = false;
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
        /// <summary>
        /// SystemArea and UserArea share the same Infra type but have separate flags, so either one
        /// can be supplied without the other.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Infra SystemArea {
            get {
                return _SystemArea;
            }
            set {
                _SystemArea = value;
                _SystemAreaSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Infra _SystemArea;
        private bool _SystemAreaSpecified = false;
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
        /// UserArea is copied independently of SystemArea. Passing one does not affect the other
        /// property on the object.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Infra UserArea {
            get {
                return _UserArea;
            }
            set {
                _UserArea = value;
                _UserAreaSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Infra _UserArea;
        private bool _UserAreaSpecified = false;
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
        /// Runs once per input record and builds a new object each time from the same bound
        /// parameter state.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyDraft");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyDraft obj = new EvteTo.Bindings.Nsx.Policy.Model.PolicyDraft();
            // Each optional value is copied only when bound. For example, passing only
            // -DisplayName and -Locked $true sets those two and leaves the other eleven properties
            // as constructed.
            if(_DescriptionSpecified) {
                obj.Description = Description;
            }
            if(_LockCommentsSpecified) {
                obj.LockComments = LockComments;
            }
            if(_SelfSpecified) {
                obj.Self = Self;
            }
            // Because this is gated on the flag rather than the value, an explicit $false reaches
            // the object instead of being mistaken for an omitted parameter.
            if(_LockedSpecified) {
                obj.Locked = Locked;
            }
            if(_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if(_RefDraftPathSpecified) {
                obj.RefDraftPath = RefDraftPath;
            }
            if(_ChildrenSpecified) {
                obj.Children = Children;
            }
            if(_TagsSpecified) {
                obj.Tags = Tags;
            }
            if(_SystemAreaSpecified) {
                obj.SystemArea = SystemArea;
            }
            if(_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if(_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if(_UserAreaSpecified) {
                obj.UserArea = UserArea;
            }
            if(_IdSpecified) {
                obj.Id = Id;
            }
            // Validate inspects the finished object, defaults included. With no mandatory
            // parameters, this call is the only place an incomplete draft can be rejected. A null
            // result counts as valid.
            IEnumerable<IValidationResult> result = obj.Validate();
            if(result != null && result.Any()) {
                // Each finding is written as its own InvalidArgument error, with the finding as
                // the target object, so every problem is listed.
                foreach(IValidationResult vr in result) {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // Stops the command after reporting so the invalid object is not emitted. The
                // details are in the errors written above, not in this exception.
                throw new ArgumentException();
            }
            // Emitted as a single pipeline item, and only when validation had no findings.
            WriteObject(obj);
        }
    }
}
