using System;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cmdlet that builds one IdsIncludedSignature object. SignatureId is the only mandatory
    /// parameter.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdsIncludedSignature", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsIncludedSignature))]
    public class InitializeIdsIncludedSignature : PSCmdlet {
        /// <summary>
        /// Action is bound to ActionEnum, so PowerShell converts the argument by enum name and
        /// rejects names outside the enum before ProcessRecord.
        /// </summary>
        [Parameter(Mandatory = false)]
        public IdsIncludedSignature.ActionEnum Action {
            get {
                return _Action;
            }
            set {
                _Action = value;
                _ActionSpecified = true;
            }
        }
        private IdsIncludedSignature.ActionEnum _Action;
        private System.Boolean _ActionSpecified;
        [Parameter(Mandatory = false)]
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
        private System.Boolean _DescriptionSpecified;
        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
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
        private System.Boolean _DisplayNameSpecified;
        /// <summary>
        /// Intent objects and policy child objects carry ``children`` elements as direct descendant in their own schemas.
        /// They carry the actual object within a ``resource_type`` attribute and ``marked_for_delete`` attribute. 
        /// For :term:`realization`: ``marked_for_delete`` attribute of child object takes precedence
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private System.Boolean _ChildrenSpecified;
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<Tag> _Tags;
        private System.Boolean _TagsSpecified;
        [Parameter(Mandatory = false)]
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
        private System.Boolean _ResourceTypeSpecified;
        /// <summary>
        /// Mandatory = true makes PowerShell prompt for SignatureId, or fail when running
        /// non-interactively, when it is missing. ProcessRecord never runs without it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String SignatureId {
            get {
                return _SignatureId;
            }
            set {
                _SignatureId = value;
                _SignatureIdSpecified = true;
            }
        }
        private System.String _SignatureId;
        private System.Boolean _SignatureIdSpecified;
        [Parameter(Mandatory = false)]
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
        private System.Boolean _RevisionSpecified;
        /// <summary>
        /// The ID is expected from client side when PATCH or PUT(for Create,Update operation) API is invoked to create
        /// the object.
        /// 
        /// This would mean that clients need to manage the ID of the object. For example, if ID is part of the URL then the client
        /// should set appropriate ID in the URL and also specify the same ID in the body payload.
        /// </summary>
        [Parameter(Mandatory = false)]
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
        private System.Boolean _IdSpecified;
        /// <summary>
        /// Builds the object, validates it, and either reports every error and throws or writes the
        /// object.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsIncludedSignature");
            var instance = new IdsIncludedSignature();
            if (_ActionSpecified) {
                instance.Action = Action;
            }
            if (_DescriptionSpecified) {
                instance.Description = Description;
            }
            if (_SelfSpecified) {
                instance.Self = Self;
            }
            if (_DisplayNameSpecified) {
                instance.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                instance.Children = Children;
            }
            if (_TagsSpecified) {
                instance.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                instance.ResourceType = ResourceType;
            }
            if (_SignatureIdSpecified) {
                instance.SignatureId = SignatureId;
            }
            if (_RevisionSpecified) {
                instance.Revision = Revision;
            }
            if (_IdSpecified) {
                instance.Id = Id;
            }
            var validationResult = instance.Validate();
            // Both a null and an empty validation result count as success.
            if (validationResult != null && validationResult.Any()) {
                foreach (var e in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // Thrown only after every validation message has been written as its own error
                // record.
                throw new System.ArgumentException();
            }
            WriteObject(instance);
        }
    }
}
