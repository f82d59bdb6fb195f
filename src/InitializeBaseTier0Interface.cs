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
	/// Cmdlet that emits a BaseTier0Interface after checking it against its model rules. Subnets is
	/// mandatory, so PowerShell requires a value at binding time; an empty list may still bind.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "BaseTier0Interface", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(BaseTier0Interface))]
	public class InitializeBaseTier0Interface :
		PSCmdlet {
		#region Private Fields

		private string _Description;

		private bool _DescriptionSpecified;

		private string _DhcpRelayPath;

		private bool _DhcpRelayPathSpecified;

		private SelfResourceLink _Self;

		private bool _SelfSpecified;

		private string _DisplayName;

		private bool _DisplayNameSpecified;

		private List<ChildPolicyConfigResource> _Children;

		private bool _ChildrenSpecified;

		private List<Tag> _Tags;

		private bool _TagsSpecified;

		private string _ResourceType;

		private bool _ResourceTypeSpecified;

		private List<InterfaceSubnet> _Subnets;

		private bool _SubnetsSpecified;

		/// <summary>
		/// An int, so 0 and an unbound Revision hold the same value; only _RevisionSpecified
		/// separates them.
		/// </summary>
		private int _Revision;

		private bool _RevisionSpecified;

		private string _Id;

		private bool _IdSpecified;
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
		/// DHCP relay service path
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public string DhcpRelayPath {
			get {
				return _DhcpRelayPath;
			}
			set {
				_DhcpRelayPath = value;
				_DhcpRelayPathSpecified = true;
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
		/// IP addresses of the interface.
		/// <para> [Required]: true </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.InterfaceSubnet></para>
		///</summary>
		[Parameter(Mandatory = true)]
		public List<InterfaceSubnet> Subnets {
			get {
				return _Subnets;
			}
			set {
				_Subnets = value;
				_SubnetsSpecified = true;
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
		#endregion

		#region Cmdlet Overrides

		/// <summary>
		/// Creates a new BaseTier0Interface and validates it. Each validation result becomes its
		/// own InvalidArgument error record, with the result attached as the target object. An
		/// ArgumentException then ends the record, and no object is emitted when any rule fails.
		/// </summary>
		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BaseTier0Interface");
			BaseTier0Interface _basetier0interface = new BaseTier0Interface();
			if (_DescriptionSpecified) {
				_basetier0interface.Description = Description;
			}
			if (_DhcpRelayPathSpecified) {
				_basetier0interface.DhcpRelayPath = DhcpRelayPath;
			}
			if (_SelfSpecified) {
				_basetier0interface.Self = Self;
			}
			if (_DisplayNameSpecified) {
				_basetier0interface.DisplayName = DisplayName;
			}
			if (_ChildrenSpecified) {
				_basetier0interface.Children = Children;
			}
			if (_TagsSpecified) {
				_basetier0interface.Tags = Tags;
			}
			if (_ResourceTypeSpecified) {
				_basetier0interface.ResourceType = ResourceType;
			}
			if (_SubnetsSpecified) {
				_basetier0interface.Subnets = Subnets;
			}
			if (_RevisionSpecified) {
				_basetier0interface.Revision = Revision;
			}
			if (_IdSpecified) {
				_basetier0interface.Id = Id;
			}

			// Validation may return null; the null check before Any() treats that the same as no
			// problems.
			IEnumerable<IValidationResult> validationResults = _basetier0interface.Validate();
			if (validationResults != null && validationResults.Any()) {
				foreach (var validationResult in validationResults) {
					WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
				}
				throw new ArgumentException();
			}

			WriteObject(_basetier0interface);
		}
		#endregion

	}

}
#endregion
