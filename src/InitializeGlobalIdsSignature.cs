namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	using EvteTo.Bindings.Nsx.Policy.Model;
	using System;
	using System.Management.Automation;

    /// <summary>
    /// Registers Initialize-GlobalIdsSignature with ConfirmImpact.None, so no confirmation prompt
    /// appears.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GlobalIdsSignature", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalIdsSignature))]
    public class InitializeGlobalIdsSignature : System.Management.Automation.PSCmdlet {

        /// <summary> <para type="description">actions</para>
        /// </summary>
        [Parameter()]
        public GlobalIdsSignature.ActionEnum Action { 
            get {
                return _Action;
            }
            set {
                // Enum fields default to the member with value 0, so the flag is what shows that
                // an action was chosen.
                _Action = value;
                _ActionSpecified = true;
            }
        }
        private GlobalIdsSignature.ActionEnum _Action;
        private Boolean _ActionSpecified;

        /// <summary> <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter()]
        public string Description { 
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private Boolean _DescriptionSpecified;

        /// <summary> <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter()]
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
        private Boolean _SelfSpecified;

        /// <summary> <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter()]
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
        private Boolean _DisplayNameSpecified;

        /// <summary> <para type="description">Enable/disable custom signatures</para>
        /// </summary>
        [Parameter()]
        public bool Enable { 
            get {
                return _Enable;
            }
            set {
                // The flag is set for $false too, so "explicitly disabled" differs from "not
                // given".
                _Enable = value;
                _EnableSpecified = true;
            }
        }
        private bool _Enable;
        private Boolean _EnableSpecified;

        /// <summary> <para type="description">Paginated list of children</para>
        /// </summary>
        [Parameter()]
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
        private Boolean _ChildrenSpecified;

        /// <summary> <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter()]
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
        private Boolean _TagsSpecified;

        /// <summary> <para type="description">GlobalIdsSignature</para>
        /// </summary>
        [Parameter()]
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
        private Boolean _ResourceTypeSpecified;

        /// <summary> <para type="description">signature ID</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SignatureId { 
            get {
                return _SignatureId;
            }
            set {
                // Because the parameter is mandatory, this flag is always true by the time
                // ProcessRecord runs.
                _SignatureId = value;
                _SignatureIdSpecified = true;
            }
        }
        private string _SignatureId;
        private Boolean _SignatureIdSpecified;

        /// <summary> <para type="description">The _revision property describes the current revision
        /// of the resource. To prevent clients from overwriting each other's
        /// changes, PolicyConfigResource supports optimistic locking. This means
        /// clients which modify an existing resource must provide the current
        /// _revision value in their requests to the API. When a client provides a
        /// _revision value in the _revision property of a resource that differs from
        /// the current revision on the server, the operation is rejected with an
        /// HTTP error. This behavior is, however, dependent on the
        /// client. If a client does not supply the _revision value as part of the
        /// resource specification, for instance when the request is created with
        /// Terraform, no revision check is performed and the resource is updated
        /// unconditionally. When modifying the resource, ensure that the _revision
        /// property value obtained in a read operation is updated in the request
        /// body to the API for optimistic locking to work correctly. (Optional for
        /// creation, Required for update)</para>
        /// </summary>
        [Parameter()]
        public int Revision { 
            get {
                return _Revision;
            }
            set {
                // Revision defaults to 0 when omitted, and only the flag separates that from an
                // explicit 0.
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private Boolean _RevisionSpecified;

        /// <summary> <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter()]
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
        private Boolean _IdSpecified;

		/// <summary>
		/// Creates the signature object, validates it, and writes it only when no problems are
		/// reported.
		/// </summary>
		protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalIdsSignature");
            GlobalIdsSignature item = new GlobalIdsSignature();
            if (_ActionSpecified) {
                item.Action = Action;
            }
            if (_DescriptionSpecified) {
                item.Description = Description;
            }
            if (_SelfSpecified) {
                item.Self = Self;
            }
            if (_DisplayNameSpecified) {
                item.DisplayName = DisplayName;
            }
            if (_EnableSpecified) {
                item.Enable = Enable;
            }
            if (_ChildrenSpecified) {
                item.Children = Children;
            }
            if (_TagsSpecified) {
                item.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                item.ResourceType = ResourceType;
            }
            if (_SignatureIdSpecified) {
                item.SignatureId = SignatureId;
            }
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }

			System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = item.Validate();
			// A null result is treated as success. Any and foreach both enumerate the results, so
			// the sequence must be re-enumerable.
			if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
				foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult validationResult in validationResults) {
					// Each problem is reported as a separate non-terminating error, with the
					// validation result as its target object.
					WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
				}
				// The terminating exception has no message, and it prevents the invalid object
				// from reaching the pipeline.
				throw new System.ArgumentException();
			}
			WriteObject(item);
		}
	}
}
