using System;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cmdlet that builds one IdsGlobalEventConfig object. Like its siblings it needs no
    /// confirmation and writes exactly one object or throws.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdsGlobalEventConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsGlobalEventConfig))]
    public class InitializeIdsGlobalEventConfig : PSCmdlet {
        /// <summary>
        /// Short description
        /// </summary>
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
        /// Flag to enable publish of IDS events.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean PublishIdsEvents {
            get {
                return _PublishIdsEvents;
            }
            set {
                _PublishIdsEvents = value;
                _PublishIdsEventsSpecified = true;
            }
        }
        private System.Boolean _PublishIdsEvents;
        private System.Boolean _PublishIdsEventsSpecified;
        [Parameter(Mandatory = false)]
        public System.String IdsDataTopicName {
            get {
                return _IdsDataTopicName;
            }
            set {
                _IdsDataTopicName = value;
                _IdsDataTopicNameSpecified = true;
            }
        }
        private System.String _IdsDataTopicName;
        private System.Boolean _IdsDataTopicNameSpecified;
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
        /// Flag to enable or disbale test IDS signatures ID[1-1000].
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean EnableTestSignatures {
            get {
                return _EnableTestSignatures;
            }
            set {
                _EnableTestSignatures = value;
                _EnableTestSignaturesSpecified = true;
            }
        }
        private System.Boolean _EnableTestSignatures;
        private System.Boolean _EnableTestSignaturesSpecified;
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
        /// <summary>
        /// The resource_type identifies the type of the resource.
        /// </summary>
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
        /// Called once per input record. Each call creates a fresh instance, so no state carries
        /// over between records.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsGlobalEventConfig");
            var instance = new IdsGlobalEventConfig();
            if (_DescriptionSpecified) {
                instance.Description = Description;
            }
            if (_SelfSpecified) {
                instance.Self = Self;
            }
            if (_PublishIdsEventsSpecified) {
                instance.PublishIdsEvents = PublishIdsEvents;
            }
            if (_IdsDataTopicNameSpecified) {
                instance.IdsDataTopicName = IdsDataTopicName;
            }
            if (_DisplayNameSpecified) {
                instance.DisplayName = DisplayName;
            }
            if (_EnableTestSignaturesSpecified) {
                instance.EnableTestSignatures = EnableTestSignatures;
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
            var validationResult = instance.Validate();
            // A validation result with any entry fails the whole command. There is no partial
            // output.
            if (validationResult != null && validationResult.Any()) {
                foreach (var e in validationResult) {
                    // ErrorCategory.InvalidArgument marks these as argument problems for callers
                    // filtering by category.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // The terminating error also ends the processing of any remaining pipeline
                // records.
                throw new System.ArgumentException();
            }
            WriteObject(instance);
        }
    }
}
