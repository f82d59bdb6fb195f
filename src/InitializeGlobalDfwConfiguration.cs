namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	using EvteTo.Bindings.Nsx.Policy.Model;
	using System;
	using System.Management.Automation;

    /// <summary>
    /// Registers Initialize-GlobalDfwConfiguration. ConfirmImpact.None means no confirmation prompt
    /// is ever shown.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GlobalDfwConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalDfwConfiguration))]
    public class InitializeGlobalDfwConfiguration : System.Management.Automation.PSCmdlet {

        /// <summary> <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter()]
        public string Description { 
            get {
                return _Description;
            }
            set {
                _Description = value;
                // The flag marks that PowerShell bound the parameter, even to null or an empty
                // string.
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
                // The list reference is stored as passed. An empty list still sets the flag, while
                // omitting the parameter leaves null.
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

        /// <summary> <para type="description">GlobalDfwConfiguration</para>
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
                // Revision stays 0 when omitted, so only the flag separates an explicit 0 from no
                // value.
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private Boolean _RevisionSpecified;

        /// <summary> <para type="description">Firewall will be activated in case it is not done
        /// before</para>
        /// </summary>
        [Parameter()]
        public bool EnableFirewall { 
            get {
                return _EnableFirewall;
            }
            set {
                // The flag is set for $false as well, keeping "explicitly off" distinct from "not
                // given".
                _EnableFirewall = value;
                _EnableFirewallSpecified = true;
            }
        }
        private bool _EnableFirewall;
        private Boolean _EnableFirewallSpecified;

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
		/// Builds the object, validates it, and emits it only when validation reports no problems.
		/// </summary>
		protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalDfwConfiguration");
            GlobalDfwConfiguration item = new GlobalDfwConfiguration();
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
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_EnableFirewallSpecified) {
                item.EnableFirewall = EnableFirewall;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }

			System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = item.Validate();
			// A null result counts as no problems. The sequence is read twice, here and in the
			// loop, so it must be re-enumerable.
			if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
				foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult validationResult in validationResults) {
					// Each problem becomes its own non-terminating error, so all of them are
					// reported before the command stops.
					WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
				}
				// The terminating exception has no message, because the error records above
				// already carry the details, and the object is not written.
				throw new System.ArgumentException();
			}
			WriteObject(item);
		}
	}
}
