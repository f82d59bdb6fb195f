namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// IDS policy.
    /// </summary>

    [Cmdlet(VerbsData.Initialize,"IdsPolicy",ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(IdsPolicy))]
    public class InitializeIdsPolicy : PSCmdlet {

        /// <summary>
        /// Whether the IDS policy is stateful or not. 
        /// </summary>

        [Parameter(Mandatory = false)]
        public bool Stateful { get { return _Stateful; } set { _Stateful = value; _StatefulSpecified = true; } }
        private bool _Stateful;
        /// <summary>
        /// Set only by the Stateful setter, so an explicit false can be told apart from a value
        /// that was never given.
        /// </summary>
        private bool _StatefulSpecified;
        /// <summary>
        /// Description of this resource
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }
        private string _Description;
        /// <summary>
        /// Tracks whether Description was bound at all, including being bound to null.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <summary>
        /// Category to which this policy belongs to.
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Category { get { return _Category; } set { _Category = value; _CategorySpecified = true; } }
        private string _Category;
        private bool _CategorySpecified;
        /// <summary>
        /// Self link for this resource
        /// </summary>

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        /// <summary>
        /// Set by the Self setter whenever the parameter is bound, even to null.
        /// </summary>
        private bool _SelfSpecified;
        /// <summary>
        /// Indicates whether a resource is marked for deletion by user
        /// </summary>

        [Parameter(Mandatory = false)]
        public bool Locked { get { return _Locked; } set { _Locked = value; _LockedSpecified = true; } }
        private bool _Locked;
        /// <summary>
        /// Records that Locked was given explicitly, so an explicit false is not mistaken for the
        /// default.
        /// </summary>
        private bool _LockedSpecified;
        /// <summary>
        /// Flag to indicate whether TCP should be strictly validated
        /// </summary>

        [Parameter(Mandatory = false)]
        public bool TcpStrict { get { return _TcpStrict; } set { _TcpStrict = value; _TcpStrictSpecified = true; } }
        private bool _TcpStrict;
        /// <summary>
        /// Records that TcpStrict was given explicitly, so an explicit false is not mistaken for
        /// the default.
        /// </summary>
        private bool _TcpStrictSpecified;
        /// <summary>
        /// Defines a name for this resource.
        /// </summary>

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// This field is used to resolve conflicts between policies across domains. When policies are created across different tenants or domains, there might be situations where precedence of one policy over other is not known. In such cases, sequencenumber can be used to specify priorities for policies. If not specified, priorities are decided by the platform.
        /// </summary>

        [Parameter(Mandatory = false)]
        public uint SequenceNumber { get { return _SequenceNumber; } set { _SequenceNumber = value; _SequenceNumberSpecified = true; } }
        private uint _SequenceNumber;
        /// <summary>
        /// A bound value of 0 also sets this flag, so 0 given on purpose stays distinct from no
        /// value.
        /// </summary>
        private bool _SequenceNumberSpecified;
        /// <summary>
        /// When making a HTTP PATCH request to modify a resource, one or more child objects can be provided in the request body. When these child objects are provided, the API will ensure that the given child objects exactly match the desired set of child objects, by performing create, update or delete operations on the child objects as necessary. The set of existing child objects is taken into consideration only when determining which operations are necessary, but not when determining the final state to be applied. To illustrate the behavior, consider the following 2-level hierarchy of objects: the objects are A1, A2, B1, B2, B3, B4, where A1 and A2 are children of the root node, B1 to B4 are children of A1. And a table to show the current state of system and what would happen with a specific PATCH request and reasoning behind it: Current BPatch requestFinalChanges A1,A2 A2 deleteGiven A2 not exist, expect final state to be no changes applied A1 (B1, B2, B3) A2 (B4) Update A2 Update B4 Update A1,A2 createGiven both A1 and A2 not exist, expect to create both A1 and A2 A1 (B1, B2, B3) A2 (B4) Create A1, update B1, B2, B3, create B4, update A2 Table 1 The PATCH request has no effect on the final state. For the A2 object, the request does not reference the immediate child B4. The server accordingly deletes B4, which also deletes any child that it might have. For A1, the final state has exactly the same children as the initial state, but the children are different, they must be recreated. After applying the request again with the same hierarchies, the final state is as child objects are same as before. Whereas modifying resources, the request determines whether child objects need to be deleted, updated or newly created based on the existence of the children in current state and the presence in the request body.
        /// </summary>

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        /// <summary>
        /// Set when a list is bound, whether it is empty or full; an empty list given on purpose is
        /// told apart from no list.
        /// </summary>
        private bool _ChildrenSpecified;
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        /// <summary>
        /// Set when a list is bound, so an empty tag list given on purpose is still recorded as
        /// given.
        /// </summary>
        private bool _TagsSpecified;
        /// <summary>
        /// Optional comments and annotations for this policy
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Comments { get { return _Comments; } set { _Comments = value; _CommentsSpecified = true; } }
        private string _Comments;
        private bool _CommentsSpecified;
        /// <summary>
        /// Entity resource type
        /// </summary>

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Collection of policy rules.
        /// </summary>

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdsRule> Rules { get { return _Rules; } set { _Rules = value; _RulesSpecified = true; } }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdsRule> _Rules;
        /// <summary>
        /// Set when a list is bound, so an empty rule list given on purpose is still recorded as
        /// given.
        /// </summary>
        private bool _RulesSpecified;
        /// <summary>
        /// Indicates current revision number of the object as seen by NSX-T API server. This attribute can be used for resource concurrency control. If the nonnull revision is provided in the request body, it must match the revision value seen by API server for the resource. Otherwise, API server will reject the request. When revision is unset in the request body, the API server will do the resource update without revision check. When clients use GET API, it is recommended that clients set If-Match header to equal to the revision value seen in previous GET. If the revision of resource has changed on API server, it returns 412 Precondition Failed error, usually produced by another user's update operation. Client can retry the sequence of GET, modify & PUT after getting latest change.
        /// </summary>

        [Parameter(Mandatory = false)]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }
        private int _Revision;
        /// <summary>
        /// Revision 0 given on purpose also sets this flag, which keeps it apart from an omitted
        /// revision.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// Policy scoping consists of two optional paths, the first path is generic expression for referencing security groups, the second path is generic expression for referencing services (applications). These paths are generic for both gateway policy rules and intra policy rules. Gateway firewall policy can have an optional applyto path, while an intra firewall policy can have optional appliedto and/or services path. For gateway policies, the systemcomputed rulepath field is the intersection of user configured (applyto within rule) and user configured path (scope) in the policy. When both are missing then rulepath will be denoted with wildcard. Example of a valid scope scenario: consider a policy with applyto set to /infra/domains/dAmerica/security-groups/wAmerica and the rule within that policy with applyto set to /infra/domains/dAmerica/security-groups/wEast, then the rule will be applied to vms that belong to the security-group /infra/domains/dAmerica/security-groups/wEast. Whereas if the rule specifies applyto set to /infra/domains/dEurope/security-groups/wEurope which is not intersecting with the parent gateway policy scope, then the rule will not be applied to any vms. In general having the flexibility to leave a scope as wildcard allows the administrator to apply this on multiple enforcement points, whereas an DENY rule with applyto set to the gateway and scope saying applyto as /infra/tier0/Tier0-GW1/locale-services/enforcementpoints/EP1 will only be applied on one of the enforcement point.
        /// </summary>

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Scope { get { return _Scope; } set { _Scope = value; _ScopeSpecified = true; } }
        private System.Collections.Generic.List<string> _Scope;
        /// <summary>
        /// Set when a list is bound, so an empty scope list given on purpose is still recorded as
        /// given.
        /// </summary>
        private bool _ScopeSpecified;
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Path for the scheduling context object. This setting controls when and how rules defined within this policy are published to backend at certain time or interval. If a scheduler is not set explicitly, the rule is published immediately after a save operation.
        /// </summary>

        [Parameter(Mandatory = false)]
        public string SchedulerPath { get { return _SchedulerPath; } set { _SchedulerPath = value; _SchedulerPathSpecified = true; } }
        private string _SchedulerPath;
        private bool _SchedulerPathSpecified;

        /// <summary>
        /// Builds one policy object for each input record, validates it, and writes it to the
        /// pipeline only when no validation errors come back.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsPolicy");
            var obj = new IdsPolicy() ;
            if (_StatefulSpecified) {
                obj.Stateful = Stateful;
            }
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_CategorySpecified) {
                obj.Category = Category;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_LockedSpecified) {
                obj.Locked = Locked;
            }
            if (_TcpStrictSpecified) {
                obj.TcpStrict = TcpStrict;
            }
            if (_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified) {
                obj.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified) {
                obj.Children = Children;
            }
            if (_TagsSpecified) {
                obj.Tags = Tags;
            }
            if (_CommentsSpecified) {
                obj.Comments = Comments;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_RulesSpecified) {
                obj.Rules = Rules;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_ScopeSpecified) {
                obj.Scope = Scope;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }
            if (_SchedulerPathSpecified) {
                obj.SchedulerPath = SchedulerPath;
            }
            // A null result from Validate counts as valid, the same as an empty result.
            var result = obj.Validate();
            if (result != null && result.Any()) {
                foreach (var item in result) {
                    // Every failure is reported on its own as a non-terminating error before the
                    // command stops, so the caller sees all problems at once. The failing item is
                    // attached as the target object.
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing after the loop makes the run terminate, so no object is written once
                // any validation error has been reported.
                throw new System.ArgumentException();
            } else {
                // Reached only when validation returns null or an empty result.
                WriteObject(obj);
            }
        }
    }
}
