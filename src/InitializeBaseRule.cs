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
	/// Cmdlet that emits a BaseRule after checking it against its model rules. No parameter is
	/// mandatory, so the command can run with no arguments at all.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "BaseRule", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(BaseRule))]
	public class InitializeBaseRule :
		PSCmdlet {
		#region Private Fields

		private string _Description;

		private bool _DescriptionSpecified;

		private SelfResourceLink _Self;

		private bool _SelfSpecified;

		private BaseRule.DirectionEnum _Direction;

		private bool _DirectionSpecified;

		private List<ServiceEntry> _ServiceEntries;

		private bool _ServiceEntriesSpecified;

		private List<string> _Profiles;

		private bool _ProfilesSpecified;

		private string _DisplayName;

		private bool _DisplayNameSpecified;

		/// <summary>
		/// The type is uint, so PowerShell binding rejects negative sequence numbers before they
		/// get here. This matches the "greater than or equal to 0" range in the help text.
		/// </summary>
		private uint _SequenceNumber;

		private bool _SequenceNumberSpecified;

		private List<ChildPolicyConfigResource> _Children;

		private bool _ChildrenSpecified;

		/// <summary>
		/// For the bool switches (Disabled, Logged, SourcesExcluded, DestinationsExcluded), passing
		/// $false still sets the matching Specified flag. An explicit false can therefore be told
		/// apart from an omitted one.
		/// </summary>
		private bool _Disabled;

		private bool _DisabledSpecified;

		private List<Tag> _Tags;

		private bool _TagsSpecified;

		private string _Notes;

		private bool _NotesSpecified;

		private bool _Logged;

		private bool _LoggedSpecified;

		private List<string> _DestinationGroups;

		private bool _DestinationGroupsSpecified;

		private string _ResourceType;

		private bool _ResourceTypeSpecified;

		private bool _SourcesExcluded;

		private bool _SourcesExcludedSpecified;

		private bool _DestinationsExcluded;

		private bool _DestinationsExcludedSpecified;

		private List<string> _Services;

		private bool _ServicesSpecified;

		private int _Revision;

		private bool _RevisionSpecified;

		private List<string> _Scope;

		private bool _ScopeSpecified;

		private List<string> _SourceGroups;

		private bool _SourceGroupsSpecified;

		private BaseRule.IpProtocolEnum _IpProtocol;

		private bool _IpProtocolSpecified;

		private string _Id;

		private bool _IdSpecified;

		/// <summary>
		/// Tag is a single string and is separate from Tags, which is a list of Tag objects. Both
		/// can be bound in the same call.
		/// </summary>
		private string _Tag;

		private bool _TagSpecified;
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
		/// Direction of traffic flow
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: EvteTo.Bindings.Nsx.Policy.Model.BaseRule.DirectionEnum </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public BaseRule.DirectionEnum Direction {
			get {
				return _Direction;
			}
			set {
				_Direction = value;
				_DirectionSpecified = true;
			}
		}

		///<summary>
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<ServiceEntry> ServiceEntries {
			get {
				return _ServiceEntries;
			}
			set {
				_ServiceEntries = value;
				_ServiceEntriesSpecified = true;
			}
		}

		///<summary>
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<string></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<string> Profiles {
			get {
				return _Profiles;
			}
			set {
				_Profiles = value;
				_ProfilesSpecified = true;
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
		/// Sequence number is used for rule ordering of individual rule
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any integer greater than or equal to 0 </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public uint SequenceNumber {
			get {
				return _SequenceNumber;
			}
			set {
				_SequenceNumber = value;
				_SequenceNumberSpecified = true;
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
		/// Flag to disable the rule
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Boolean values $true and $false </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public bool Disabled {
			get {
				return _Disabled;
			}
			set {
				_Disabled = value;
				_DisabledSpecified = true;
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
		/// Text for additional notes on changes to the rule
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public string Notes {
			get {
				return _Notes;
			}
			set {
				_Notes = value;
				_NotesSpecified = true;
			}
		}

		///<summary>
		/// Flag to enable packet logging
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Boolean values $true and $false </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public bool Logged {
			get {
				return _Logged;
			}
			set {
				_Logged = value;
				_LoggedSpecified = true;
			}
		}

		///<summary>
		/// The destination security groups included in the rule consist of these NSGroups.
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<string></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<string> DestinationGroups {
			get {
				return _DestinationGroups;
			}
			set {
				_DestinationGroups = value;
				_DestinationGroupsSpecified = true;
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
		/// Negation of source endpoint, will simply reverse the match operation (similar to !(bang) operator).
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Boolean values $true and $false </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public bool SourcesExcluded {
			get {
				return _SourcesExcluded;
			}
			set {
				_SourcesExcluded = value;
				_SourcesExcludedSpecified = true;
			}
		}

		///<summary>
		/// Negation of destination endpoint, will simply reverse the match operation (similar to !(bang) operator).
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Boolean values $true and $false </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public bool DestinationsExcluded {
			get {
				return _DestinationsExcluded;
			}
			set {
				_DestinationsExcluded = value;
				_DestinationsExcludedSpecified = true;
			}
		}

		///<summary>
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<string></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<string> Services {
			get {
				return _Services;
			}
			set {
				_Services = value;
				_ServicesSpecified = true;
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
		/// List of paths that the rule is applied on.
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<string></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<string> Scope {
			get {
				return _Scope;
			}
			set {
				_Scope = value;
				_ScopeSpecified = true;
			}
		}

		///<summary>
		/// The source security groups included in the rule consist of these NSGroups.
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<string></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<string> SourceGroups {
			get {
				return _SourceGroups;
			}
			set {
				_SourceGroups = value;
				_SourceGroupsSpecified = true;
			}
		}

		///<summary>
		/// Internet Protocol address type
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: EvteTo.Bindings.Nsx.Policy.Model.BaseRule.IpProtocolEnum </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public BaseRule.IpProtocolEnum IpProtocol {
			get {
				return _IpProtocol;
			}
			set {
				_IpProtocol = value;
				_IpProtocolSpecified = true;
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
		/// Opaque identifier meaningful to the API user
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public string Tag {
			get {
				return _Tag;
			}
			set {
				_Tag = value;
				_TagSpecified = true;
			}
		}
		#endregion

		#region Cmdlet Overrides

		/// <summary>
		/// Creates a new BaseRule and validates it. All validation messages are written as
		/// non-terminating errors first, then the record is aborted with an ArgumentException.
		/// Nothing is written to the pipeline when any rule fails.
		/// </summary>
		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BaseRule");
			BaseRule _baserule = new BaseRule();
			if (_DescriptionSpecified) {
				_baserule.Description = Description;
			}
			if (_SelfSpecified) {
				_baserule.Self = Self;
			}
			if (_DirectionSpecified) {
				_baserule.Direction = Direction;
			}
			if (_ServiceEntriesSpecified) {
				_baserule.ServiceEntries = ServiceEntries;
			}
			if (_ProfilesSpecified) {
				_baserule.Profiles = Profiles;
			}
			if (_DisplayNameSpecified) {
				_baserule.DisplayName = DisplayName;
			}
			if (_SequenceNumberSpecified) {
				_baserule.SequenceNumber = SequenceNumber;
			}
			if (_ChildrenSpecified) {
				_baserule.Children = Children;
			}
			if (_DisabledSpecified) {
				_baserule.Disabled = Disabled;
			}
			if (_TagsSpecified) {
				_baserule.Tags = Tags;
			}
			if (_NotesSpecified) {
				_baserule.Notes = Notes;
			}
			if (_LoggedSpecified) {
				_baserule.Logged = Logged;
			}
			if (_DestinationGroupsSpecified) {
				_baserule.DestinationGroups = DestinationGroups;
			}
			if (_ResourceTypeSpecified) {
				_baserule.ResourceType = ResourceType;
			}
			if (_SourcesExcludedSpecified) {
				_baserule.SourcesExcluded = SourcesExcluded;
			}
			if (_DestinationsExcludedSpecified) {
				_baserule.DestinationsExcluded = DestinationsExcluded;
			}
			if (_ServicesSpecified) {
				_baserule.Services = Services;
			}
			if (_RevisionSpecified) {
				_baserule.Revision = Revision;
			}
			if (_ScopeSpecified) {
				_baserule.Scope = Scope;
			}
			if (_SourceGroupsSpecified) {
				_baserule.SourceGroups = SourceGroups;
			}
			if (_IpProtocolSpecified) {
				_baserule.IpProtocol = IpProtocol;
			}
			if (_IdSpecified) {
				_baserule.Id = Id;
			}
			if (_TagSpecified) {
				_baserule.Tag = Tag;
			}

			IEnumerable<IValidationResult> validationResults = _baserule.Validate();
			if (validationResults != null && validationResults.Any()) {
				foreach (var validationResult in validationResults) {
					WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
				}
				// The exception carries no message of its own; the details are in the error
				// records written above.
				throw new ArgumentException();
			}

			WriteObject(_baserule);
		}
		#endregion

	}

}
#endregion
