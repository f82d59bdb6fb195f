namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	using EvteTo.Bindings.Nsx.Policy.Model;
	using System;
	using System.Management.Automation;

    /// <summary>
    /// Registers Initialize-GlobalIdentityFirewallConfiguration with ConfirmImpact.None, so no
    /// confirmation is requested.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GlobalIdentityFirewallConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalIdentityFirewallConfiguration))]
    public class InitializeGlobalIdentityFirewallConfiguration : System.Management.Automation.PSCmdlet {

        /// <summary> <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter()]
        public string Description { 
            get {
                return _Description;
            }
            set {
                _Description = value;
                // Assigning through the setter always marks the parameter as specified, including
                // null values.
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

        /// <summary> <para type="description">Paginated list of children</para>
        /// </summary>
        [Parameter()]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children { 
            get {
                return _Children;
            }
            set {
                // The list is kept by reference. An empty list is "specified", while an omitted
                // one stays null with the flag false.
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

        /// <summary> <para type="description">GlobalIdentityFirewallConfiguration</para>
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

        /// <summary> <para type="description">Flag to enable/disable attempt to migrate IDFW & IPFIX
        /// mapping from case sensitive/insensitive DB to new case-insesensitive DB
        /// (default true)</para>
        /// </summary>
        [Parameter()]
        public bool IdfwSiteMappingDbMigration { 
            get {
                return _IdfwSiteMappingDbMigration;
            }
            set {
                // The flag is set for $false too, because a bool field alone cannot show whether
                // the caller gave a value.
                _IdfwSiteMappingDbMigration = value;
                _IdfwSiteMappingDbMigrationSpecified = true;
            }
        }
        private bool _IdfwSiteMappingDbMigration;
        private Boolean _IdfwSiteMappingDbMigrationSpecified;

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
                _Revision = value;
                // An omitted revision and an explicit 0 both read as 0 here, and the flag is the
                // only difference.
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
		/// The object is checked before output. An invalid object produces error records and a
		/// terminating exception instead of pipeline output.
		/// </summary>
		protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalIdentityFirewallConfiguration");
            GlobalIdentityFirewallConfiguration item = new GlobalIdentityFirewallConfiguration();
            if (_DescriptionSpecified) {
                item.Description = Description;
            }
            if (_SelfSpecified) {
                item.Self = Self;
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
            if (_IdfwSiteMappingDbMigrationSpecified) {
                item.IdfwSiteMappingDbMigration = IdfwSiteMappingDbMigration;
            }
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }

			System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = item.Validate();
			// Null results are treated as success. Any and foreach each enumerate the sequence, so
			// it must tolerate being read twice.
			if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
				foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult validationResult in validationResults) {
					// Errors are written one per problem, so the caller gets the complete list
					// rather than only the first failure.
					WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
				}
				// The bare exception stops the command after all errors have been reported, and it
				// skips WriteObject.
				throw new System.ArgumentException();
			}
			WriteObject(item);
		}
	}
}
