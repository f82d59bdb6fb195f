using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

#region
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	/// <summary>
	/// Cmdlet that emits a BasePolicyServiceInstance after checking it against its model rules.
	/// PartnerServiceName is the only mandatory parameter, so PowerShell prompts for it or fails
	/// binding before ProcessRecord runs.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "BasePolicyServiceInstance", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(BasePolicyServiceInstance))]
	public class InitializeBasePolicyServiceInstance :
		PSCmdlet {
		#region Private Fields

		private string _Description;

		/// <summary>
		/// Each _XxxSpecified flag is set only by its property setter. It tells a parameter that
		/// was never bound apart from one bound to the type default, such as null, false or 0.
		/// </summary>
		private bool _DescriptionSpecified;

		private SelfResourceLink _Self;

		private bool _SelfSpecified;

		private string _DisplayName;

		private bool _DisplayNameSpecified;

		private BasePolicyServiceInstance.DeploymentModeEnum _DeploymentMode;

		private bool _DeploymentModeSpecified;

		private List<ChildPolicyConfigResource> _Children;

		private bool _ChildrenSpecified;

		private BasePolicyServiceInstance.TransportTypeEnum _TransportType;

		private bool _TransportTypeSpecified;

		private List<Tag> _Tags;

		private bool _TagsSpecified;

		private string _ResourceType;

		private bool _ResourceTypeSpecified;

		/// <summary>
		/// An int, so a Revision of 0 looks the same as an unbound one unless _RevisionSpecified is
		/// checked.
		/// </summary>
		private int _Revision;

		private bool _RevisionSpecified;

		private string _Id;

		private bool _IdSpecified;

		private string _PartnerServiceName;

		private bool _PartnerServiceNameSpecified;
		#endregion

		#region Parameter Set Properties

		///<summary>
		/// Description of this resource
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public string Description {
			get {
				return _Description;
			}
			set {
				_Description = value;
				_DescriptionSpecified = true;
			}
		}

		///<summary>
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink </para>
		///</summary>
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

		///<summary>
		/// Defines a human readable name for the resource.
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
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

		///<summary>
		/// Type of deployment for the service
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: EvteTo.Bindings.Nsx.Policy.Model.BasePolicyServiceInstance.DeploymentModeEnum </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public BasePolicyServiceInstance.DeploymentModeEnum DeploymentMode {
			get {
				return _DeploymentMode;
			}
			set {
				_DeploymentMode = value;
				_DeploymentModeSpecified = true;
			}
		}

		///<summary>
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<ChildPolicyConfigResource> Children {
			get {
				return _Children;
			}
			set {
				_Children = value;
				_ChildrenSpecified = true;
			}
		}

		///<summary>
		/// Supported tranport mode for the service
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: EvteTo.Bindings.Nsx.Policy.Model.BasePolicyServiceInstance.TransportTypeEnum </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public BasePolicyServiceInstance.TransportTypeEnum TransportType {
			get {
				return _TransportType;
			}
			set {
				_TransportType = value;
				_TransportTypeSpecified = true;
			}
		}

		///<summary>
		/// Opaque identifiers meaningful to the API user
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<Tag> Tags {
			get {
				return _Tags;
			}
			set {
				_Tags = value;
				_TagsSpecified = true;
			}
		}

		///<summary>
		/// Indicates the FQCN of the actual concrete type of this object
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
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

		///<summary>
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any integer </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public int Revision {
			get {
				return _Revision;
			}
			set {
				_Revision = value;
				_RevisionSpecified = true;
			}
		}

		///<summary>
		/// Unique identifier of this resource
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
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

		///<summary>
		/// <para> [Required]: true </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
		[Parameter(Mandatory = true)]
		public string PartnerServiceName {
			get {
				return _PartnerServiceName;
			}
			set {
				_PartnerServiceName = value;
				_PartnerServiceNameSpecified = true;
			}
		}
		#endregion

		#region Cmdlet Overrides

		/// <summary>
		/// Builds a new BasePolicyServiceInstance and validates it. Every validation problem is
		/// written as a separate error record before the command stops, so the caller sees all of
		/// them at once. The object reaches the pipeline only when validation returns null or an
		/// empty sequence.
		/// </summary>
		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BasePolicyServiceInstance");
			BasePolicyServiceInstance _basepolicyserviceinstance = new BasePolicyServiceInstance();
			if (_DescriptionSpecified) {
				_basepolicyserviceinstance.Description = Description;
			}
			if (_SelfSpecified) {
				_basepolicyserviceinstance.Self = Self;
			}
			if (_DisplayNameSpecified) {
				_basepolicyserviceinstance.DisplayName = DisplayName;
			}
			if (_DeploymentModeSpecified) {
				_basepolicyserviceinstance.DeploymentMode = DeploymentMode;
			}
			if (_ChildrenSpecified) {
				_basepolicyserviceinstance.Children = Children;
			}
			if (_TransportTypeSpecified) {
				_basepolicyserviceinstance.TransportType = TransportType;
			}
			if (_TagsSpecified) {
				_basepolicyserviceinstance.Tags = Tags;
			}
			if (_ResourceTypeSpecified) {
				_basepolicyserviceinstance.ResourceType = ResourceType;
			}
			if (_RevisionSpecified) {
				_basepolicyserviceinstance.Revision = Revision;
			}
			if (_IdSpecified) {
				_basepolicyserviceinstance.Id = Id;
			}
			if (_PartnerServiceNameSpecified) {
				_basepolicyserviceinstance.PartnerServiceName = PartnerServiceName;
			}

			IEnumerable<IValidationResult> validationResults = _basepolicyserviceinstance.Validate();
			if (validationResults != null && validationResults.Any()) {
				foreach (var validationResult in validationResults) {
					WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
				}
				// The bare exception stops this record after the errors are written. The useful
				// messages are in the error records above, not in this exception.
				throw new ArgumentException();
			}

			WriteObject(_basepolicyserviceinstance);
		}
		#endregion

	}

}
#endregion
