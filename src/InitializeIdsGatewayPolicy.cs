using System;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// An IdsGatewayPolicy contains ordered list of IDS rules.
    /// The rules are meant to be applied on traffic flowing through tier-1 gateway or tier-0 gateway.
    /// These rules are also called as north-south rules.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdsGatewayPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsGatewayPolicy))]
    public class InitializeIdsGatewayPolicy : PSCmdlet {
        /// <summary>
        /// 
        /// This flag can be set to indicate whether this policy is stateful or not.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean Stateful {
            get {
                return _Stateful;
            }
            set {
                _Stateful = value;
                _StatefulSpecified = true;
            }
        }
        private System.Boolean _Stateful;
        private System.Boolean _StatefulSpecified;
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
        /// 
        /// This indicates to which category the policy belongs to.
        /// Each category is associated with specific sequence number range.
        /// 
        /// Allowed category names are
        /// 	- EMERGENCY
        /// 	- SYSTEM
        /// 	- SHARED_PRE
        /// 	- LOCAL_GATEWAY - This is the default category.
        /// 	- SHARED_POST
        /// 	- AUTO_SERVICE_RULES
        /// 	- DEFAULT
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Category {
            // Category is a free string here. Nothing at this layer checks it against the allowed
            // category names, so any checking is left to Validate or the server.
            get {
                return _Category;
            }
            set {
                _Category = value;
                _CategorySpecified = true;
            }
        }
        private System.String _Category;
        private System.Boolean _CategorySpecified;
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
        /// Flag to lock the policy
        /// </summary>
        [Parameter(Mandatory = false)]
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
        private System.Boolean _LockedSpecified;
        /// <summary>
        /// 
        /// This flag can be set with stateful as True for enforcing the TCP-strict rule.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean TcpStrict {
            get {
                return _TcpStrict;
            }
            set {
                _TcpStrict = value;
                _TcpStrictSpecified = true;
            }
        }
        private System.Boolean _TcpStrict;
        private System.Boolean _TcpStrictSpecified;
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
        /// 
        /// This is a non-negative number that indicates the
        /// rule position relative to other rules within the same policy.
        /// 
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 SequenceNumber {
            get {
                return _SequenceNumber;
            }
            set {
                _SequenceNumber = value;
                _SequenceNumberSpecified = true;
            }
        }
        private System.UInt32 _SequenceNumber;
        private System.Boolean _SequenceNumberSpecified;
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
        /// Comment field will have audit details like
        ///  who, when (date & time) and what operation has been performed.
        ///  This string field will be auto populated by NSX system and
        ///  no custom input will be allowed currently.
        ///  It will be used in any update/create/delete operation on the resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Comments {
            get {
                return _Comments;
            }
            set {
                _Comments = value;
                _CommentsSpecified = true;
            }
        }
        private System.String _Comments;
        private System.Boolean _CommentsSpecified;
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
        /// 
        /// Ordered list of rules.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<IdsRule> Rules {
            get {
                return _Rules;
            }
            set {
                _Rules = value;
                _RulesSpecified = true;
            }
        }
        private System.Collections.Generic.List<IdsRule> _Rules;
        private System.Boolean _RulesSpecified;
        /// <summary>
        /// Revision uses Int32, so binding limits it to -2147483648..2147483647. Any narrower range
        /// would be the model's to check.
        /// </summary>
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
        /// 
        /// This is the CSV string references to existing groups against which this rule is enforced. Scope can be Groups,LogicalSwitches.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> Scope {
            get {
                return _Scope;
            }
            set {
                _Scope = value;
                _ScopeSpecified = true;
            }
        }
        private System.Collections.Generic.List<System.String> _Scope;
        private System.Boolean _ScopeSpecified;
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
        /// schedulerPath is the path for cron job. This is a required property if scheduledActive is set to true otherwise it should be null.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String SchedulerPath {
            get {
                return _SchedulerPath;
            }
            set {
                _SchedulerPath = value;
                _SchedulerPathSpecified = true;
            }
        }
        private System.String _SchedulerPath;
        private System.Boolean _SchedulerPathSpecified;
        /// <summary>
        /// Same flow as the other Initialize cmdlets: build, validate, report every error, then
        /// throw or emit.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsGatewayPolicy");
            var instance = new IdsGatewayPolicy();
            if (_StatefulSpecified) {
                instance.Stateful = Stateful;
            }
            if (_DescriptionSpecified) {
                instance.Description = Description;
            }
            if (_CategorySpecified) {
                instance.Category = Category;
            }
            if (_SelfSpecified) {
                instance.Self = Self;
            }
            if (_LockedSpecified) {
                instance.Locked = Locked;
            }
            if (_TcpStrictSpecified) {
                instance.TcpStrict = TcpStrict;
            }
            if (_DisplayNameSpecified) {
                instance.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified) {
                instance.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified) {
                instance.Children = Children;
            }
            if (_TagsSpecified) {
                instance.Tags = Tags;
            }
            if (_CommentsSpecified) {
                instance.Comments = Comments;
            }
            if (_ResourceTypeSpecified) {
                instance.ResourceType = ResourceType;
            }
            if (_RulesSpecified) {
                instance.Rules = Rules;
            }
            if (_RevisionSpecified) {
                instance.Revision = Revision;
            }
            if (_ScopeSpecified) {
                instance.Scope = Scope;
            }
            if (_IdSpecified) {
                instance.Id = Id;
            }
            if (_SchedulerPathSpecified) {
                instance.SchedulerPath = SchedulerPath;
            }
            // Validation runs on the instance created just above. An empty or null result lets the
            // object through unchanged.
            var validationResult = instance.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var e in validationResult) {
                    // Errors are written one per failed rule before the throw, so the caller sees
                    // all failures, not only the first.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // The bare ArgumentException carries no message of its own. The details are in the
                // error records written just before it.
                throw new System.ArgumentException();
            }
            // Reached only when validation found nothing, so at most one object is emitted per
            // record.
            WriteObject(instance);
        }
    }
}
