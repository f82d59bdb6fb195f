namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Allows operation override of signature values from signature meta.
    /// </summary>

    [Cmdlet(VerbsData.Initialize,"IdsProfileLocalSignature",ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(IdsProfileLocalSignature))]
    public class InitializeIdsProfileLocalSignature : PSCmdlet {

        /// <summary>
        /// Default computed action based on configurations.
        /// </summary>

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.GlobalIdsSignature.ActionEnum Action { get { return _Action; } set { _Action = value; _ActionSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.GlobalIdsSignature.ActionEnum _Action;
        /// <summary>
        /// Set by the Action setter, so an explicitly chosen enum value is told apart from the
        /// enum's default.
        /// </summary>
        private bool _ActionSpecified;
        /// <summary>
        /// Description of this resource
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }
        private string _Description;
        private bool _DescriptionSpecified;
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
        /// Defines a name for this resource.
        /// </summary>

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Whether the signature is enabled.
        /// </summary>

        [Parameter(Mandatory = false)]
        public bool Enable { get { return _Enable; } set { _Enable = value; _EnableSpecified = true; } }
        private bool _Enable;
        /// <summary>
        /// Records that Enable was given explicitly, so an explicit false is not mistaken for the
        /// default.
        /// </summary>
        private bool _EnableSpecified;
        /// <summary>
        /// When making a HTTP PATCH request to modify a resource, one or more child objects can be provided in the request body. When these child objects are provided, the API will ensure that the given child objects exactly match the desired set of child objects, by performing create, update or delete operations on the child objects as necessary. The set of existing child objects is taken into consideration only when determining which operations are necessary, but not when determining the final state to be applied. To illustrate the behavior, consider the following 2-level hierarchy of objects: the objects are A1, A2, B1, B2, B3, B4, where A1 and A2 are children of the root node, B1 to B4 are children of A1. And a table to show the current state of system and what would happen with a specific PATCH request and reasoning behind it: Current BPatch requestFinalChanges A1,A2 A2 deleteGiven A2 not exist, expect final state to be no changes applied A1 (B1, B2, B3) A2 (B4) Update A2 Update B4 Update A1,A2 createGiven both A1 and A2 not exist, expect to create both A1 and A2 A1 (B1, B2, B3) A2 (B4) Create A1, update B1, B2, B3, create B4, update A2 Table 1 The PATCH request has no effect on the final state. For the A2 object, the request does not reference the immediate child B4. The server accordingly deletes B4, which also deletes any child that it might have. For A1, the final state has exactly the same children as the initial state, but the children are different, they must be recreated. After applying the request again with the same hierarchies, the final state is as child objects are same as before. Whereas modifying resources, the request determines whether child objects need to be deleted, updated or newly created based on the existence of the children in current state and the presence in the request body.
        /// </summary>

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        /// <summary>
        /// Set when a list is bound, so an empty children list given on purpose is still recorded
        /// as given.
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
        /// Entity resource type
        /// </summary>

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// IDS signature identifier
        /// </summary>

        [Parameter(Mandatory = true)]
        public string SignatureId { get { return _SignatureId; } set { _SignatureId = value; _SignatureIdSpecified = true; } }
        private string _SignatureId;
        /// <summary>
        /// SignatureId is the only mandatory parameter here, so PowerShell prompts for it or fails
        /// binding when it is missing.
        /// </summary>
        private bool _SignatureIdSpecified;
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
        /// Unique identifier of this resource
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Builds one signature override object for each record and writes it only when validation
        /// reports no errors.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsProfileLocalSignature");
            var obj = new IdsProfileLocalSignature() ;
            if (_ActionSpecified) {
                obj.Action = Action;
            }
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if (_EnableSpecified) {
                obj.Enable = Enable;
            }
            if (_ChildrenSpecified) {
                obj.Children = Children;
            }
            if (_TagsSpecified) {
                obj.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_SignatureIdSpecified) {
                obj.SignatureId = SignatureId;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }
            // A null result from Validate counts as valid, the same as an empty result.
            var result = obj.Validate();
            if (result != null && result.Any()) {
                foreach (var item in result) {
                    // Every failure becomes a separate non-terminating error with the failing item
                    // attached, so all of them are visible.
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing after the loop stops the command, so an override that fails validation
                // is never output.
                throw new System.ArgumentException();
            } else {
                WriteObject(obj);
            }
        }
    }
}
