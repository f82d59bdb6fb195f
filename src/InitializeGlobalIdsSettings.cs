namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	using EvteTo.Bindings.Nsx.Policy.Model;
	using System;
	using System.Management.Automation;

    /// <summary>
    /// Registers Initialize-GlobalIdsSettings. ConfirmImpact.None means the command never prompts
    /// for confirmation.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GlobalIdsSettings", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalIdsSettings))]
    public class InitializeGlobalIdsSettings : System.Management.Automation.PSCmdlet {

        /// <summary> <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter()]
        public string Description { 
            get {
                return _Description;
            }
            set {
                _Description = value;
                // The flag records binding rather than content, so null or an empty description
                // still counts as specified.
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

        /// <summary> <para type="description">Enable/Disable custom signatures</para>
        /// </summary>
        [Parameter()]
        public bool EnableCustomSignatures { 
            get {
                return _EnableCustomSignatures;
            }
            set {
                _EnableCustomSignatures = value;
                // The flag is set even for $false, separating "explicitly disabled" from "not
                // given".
                _EnableCustomSignaturesSpecified = true;
            }
        }
        private bool _EnableCustomSignatures;
        private Boolean _EnableCustomSignaturesSpecified;

        /// <summary> <para type="description">Enable/Disable Auto Update</para>
        /// </summary>
        [Parameter()]
        public bool AutoUpdate { 
            get {
                return _AutoUpdate;
            }
            set {
                _AutoUpdate = value;
                // As with the other switches, the flag keeps an explicit $false distinct from the
                // default false.
                _AutoUpdateSpecified = true;
            }
        }
        private bool _AutoUpdate;
        private Boolean _AutoUpdateSpecified;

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
                // The list reference is stored as given, with no copy or de-duplication.
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<Tag> _Tags;
        private Boolean _TagsSpecified;

        /// <summary> <para type="description">GlobalIdsSettings</para>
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
                // The field is 0 both when omitted and when 0 is passed, so read the flag to tell
                // which.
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
		/// Creates the settings object and passes it on only if validation finds nothing.
		/// </summary>
		protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalIdsSettings");
            GlobalIdsSettings item = new GlobalIdsSettings();
            if (_DescriptionSpecified) {
                item.Description = Description;
            }
            if (_SelfSpecified) {
                item.Self = Self;
            }
            if (_EnableCustomSignaturesSpecified) {
                item.EnableCustomSignatures = EnableCustomSignatures;
            }
            if (_AutoUpdateSpecified) {
                item.AutoUpdate = AutoUpdate;
            }
            if (_DisplayNameSpecified) {
                item.DisplayName = DisplayName;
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
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }

			System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = item.Validate();
			// A null or empty result means success. The sequence is enumerated twice, so it must
			// be re-readable.
			if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
				foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult validationResult in validationResults) {
					// One non-terminating error is written per problem, so every issue is shown
					// before the command stops.
					WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
				}
				// The exception carries no message of its own, because the errors above hold the
				// detail, and the object is not emitted.
				throw new System.ArgumentException();
			}
			WriteObject(item);
		}
	}
}
