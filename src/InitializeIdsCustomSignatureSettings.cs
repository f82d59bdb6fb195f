using System;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cmdlet that builds one IdsCustomSignatureSettings object, checks it with Validate and writes
    /// it to the pipeline. ConfirmImpact.None means it never asks for confirmation, since it only
    /// builds a local object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdsCustomSignatureSettings", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsCustomSignatureSettings))]
    public class InitializeIdsCustomSignatureSettings : PSCmdlet {
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            // Every setter also records that the parameter was given. For a value type a default
            // such as false or 0 cannot be told apart from an explicit one, so the flag is the
            // only record that the caller passed it.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// Stays false unless PowerShell binds -Description. The binder calls the setter only for
        /// parameters that appear on the command line.
        /// </summary>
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
        /// Enable custom signatures
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean EnableCustomSignatures {
            get {
                return _EnableCustomSignatures;
            }
            // A plain Boolean parameter has to be passed as -EnableCustomSignatures:$false to set
            // false explicitly. Leaving it out keeps the field false with its flag unset.
            set {
                _EnableCustomSignatures = value;
                _EnableCustomSignaturesSpecified = true;
            }
        }
        private System.Boolean _EnableCustomSignatures;
        private System.Boolean _EnableCustomSignaturesSpecified;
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
        /// Runs once per pipeline input record. With no pipeline input PowerShell still calls it
        /// once, so a single object is produced.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsCustomSignatureSettings");
            var instance = new IdsCustomSignatureSettings();
            if (_DescriptionSpecified) {
                instance.Description = Description;
            }
            if (_SelfSpecified) {
                instance.Self = Self;
            }
            if (_EnableCustomSignaturesSpecified) {
                instance.EnableCustomSignatures = EnableCustomSignatures;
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
            if (_RevisionSpecified) {
                instance.Revision = Revision;
            }
            if (_IdSpecified) {
                instance.Id = Id;
            }
            // Validate is called on the object exactly as built here. A null result and an empty
            // result are both treated as valid.
            var validationResult = instance.Validate();
            // The null check comes first so that Any is never called on a null sequence.
            if (validationResult != null && validationResult.Any()) {
                foreach (var e in validationResult) {
                    // Each failure is written as a separate non-terminating error record with an
                    // empty error id. The validation result itself is passed as the target object
                    // so callers can inspect it.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // After all errors are reported, this terminating throw stops the cmdlet, so an
                // invalid object is never written to the pipeline.
                throw new System.ArgumentException();
            }
            WriteObject(instance);
        }
    }
}
