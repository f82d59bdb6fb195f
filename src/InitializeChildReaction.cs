using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model 
{
    /// <summary>
    /// Exposed as Initialize-ChildReaction. ConfirmImpact.None means it never prompts for
    /// confirmation.
    /// </summary>
    [Cmdlet("Initialize", "ChildReaction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildReaction))]
    public class InitializeChildReaction : PSCmdlet 
    {

        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // The setter marks the parameter as bound, so an explicit null is distinguishable from
            // an omitted one.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;


        /// <summary>
        /// <para type="description">This is a request attribute and it can be used to override configuration from parent objects e.g. Group. If it is set to true for a child object, e.g. GroupUser, then the override-able properties of this child object declared in schema can be configured differently while still honoring the parent object's override-able properties configuration. If it is set to false for a child object e.g. Group user, then this child object will honor the override-able property configuration done by the parent. This concept is called inheritance. By default, all the override-able properties, defined in schema, will have MarkForOverride set to false, the user would need to explicity set it to true to override the properties in child objects. This should be set when user intend to honour parent override-able property e.g. QoSProfile can be set at Project object level, project has project-1 and project-2. QoSProfile-A is added to Project object and want to apply same profile to both the projects, under project-1 nothing specific needs to be specified, QoSProfile-A will be applied by default since MarkForOverride-false is set to QoSProfile-A under project object, if user wants to apply different QoSProfile for project-2, set MarkForOverride-true under project. If user wants user wants to create object in hierarchical manner, its good practice to create RequestParameter of parent/root/root of tree first and begin creating atomic/leaf child objects. In distributed environment when you initiate add-to-group or remove-from-group call, group posses a lock on configuration attributes which may be used for computing effective members, once group operation completes lock gets released. Hence strict order when creating object hierarchically with RequestParameter is needed.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return _MarkForOverride;
            }
            // An explicit false and the default false can only be told apart through
            // _MarkForOverrideSpecified.
            set {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;


        /// <summary>
        /// <para type="description">If this field is set in the request, the system processes the URI path and the request body based on the request parameter  e.g. evaluate. For HA VIP, this attribute need to set, which determines if the virtual IP need to be configured on platform or not.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get {
                return _RequestParameter;
            }
            set {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;


        /// <summary>
        /// <para type="description">Type of the resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;


        /// <summary>
        /// <para type="description">Path of its own resource.</para>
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
        private bool _SelfSpecified;


        /// <summary>
        /// <para type="description">Reaction to a event</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public Reaction Reaction {
            get {
                return _Reaction;
            }
            set {
                _Reaction = value;
                _ReactionSpecified = true;
            }
        }
        private Reaction _Reaction;
        private bool _ReactionSpecified;


        /// <summary>
        /// <para type="description">Indicates the current revision number of the object as seen by the user. This attribute is used for resolving conflicts between multiple updates to the same object. Client should echo the object back along with the revision number which client has seen. This value of this attribute is actually maintained by the policy manager. During an update operation. if the revision number is different than the current value maintained by the policy manager (indicating that the objects has been updated after the client read it) then the update operation is returned with an error. For example, User A has fetched the object and is in the middle of updating some attributes. Before the user is finished a user B comes in and updates the same object and saves it. When User A tries to save the object policy manager will return an error because the revision specified by User A in the request is older compared to the current revision of the object maintained by the policy manager. The current revision of the object can be found by doing a GET on the object.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            // Revision 0 supplied by the caller and no revision share the value 0. Only the flag
            // separates them.
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;


        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;


        /// <summary>
        /// <para type="description">Unique ID of the resource. ID that is auto generated by the manager if the ID attribute is omitted in the PUT request. It's strongly recommended to specify the ID attribute in the PUT request.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;


        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            // The caller's list reference is kept, not a copy of it.
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;


        /// <summary>
        /// <para type="description">Intent objects are not directly deleted from the system when a delete operation is triggered They are marked for deletion and only when the realized state confirms that the realized entities have been removed, the intent object is deleted. Objects that are marked for deletion are not returned in response of GET intent call and cannot be modified.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return _MarkedForDelete;
            }
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;


        /// <summary>
        /// Processes the pipeline record.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildReaction");
            var result = new ChildReaction();
            if(_DescriptionSpecified) {
                result.Description = Description;
            }
            if(_MarkForOverrideSpecified) {
                result.MarkForOverride = MarkForOverride;
            }
            if(_RequestParameterSpecified) {
                result.RequestParameter = RequestParameter;
            }
            if(_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if(_SelfSpecified) {
                result.Self = Self;
            }
            if(_ReactionSpecified) {
                result.Reaction = Reaction;
            }
            if(_RevisionSpecified) {
                result.Revision = Revision;
            }
            if(_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if(_IdSpecified) {
                result.Id = Id;
            }
            if(_TagsSpecified) {
                result.Tags = Tags;
            }
            if(_MarkedForDeleteSpecified) {
                result.MarkedForDelete = MarkedForDelete;
            }
            var validationResultList = result.Validate();
            // A null or empty list means no validation errors. The null test guards the Any()
            // call.
            if(validationResultList != null && validationResultList.Any()) {
                // Each failure becomes its own InvalidArgument record with the validation result
                // attached as the target object.
                foreach(var validationResult in validationResultList) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after every error has been written, so the command ends in failure and no
                // object reaches the pipeline.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
