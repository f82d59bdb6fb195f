/*
 * Assembles a ChildResourceReference model from Initialize-ChildResourceReference parameters. Each
 * parameter carries a Specified flag set by its setter. ProcessRecord assigns only flagged values,
 * including the TargetType and the optional Children list, to a new model. It then runs Validate
 * and either reports the failures and throws or writes the model to the pipeline.
 */
#pragma warning disable 1591

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Management.Automation;
	using Newtonsoft.Json;
	using EvteTo.Binding.OpenApi.Model.Validation;
	using Bindings.Nsx.Policy.Model;


	/// <summary>
	/// ConfirmImpact None keeps this model-building cmdlet out of confirmation prompts.
	/// </summary>
	[Cmdlet("Initialize", "ChildResourceReference", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(ChildResourceReference))]
	public class InitializeChildResourceReference : PSCmdlet
	{
		/// <summary>
		/// Setters never check values; they only store them and mark the parameter as supplied,
		/// leaving all checking to the model's Validate in ProcessRecord.
		/// </summary>
		[Parameter(Mandatory = false)]
		public System.String Description {
			get {
				return _Description;
			}
			set {
				_Description = value;
				_DescriptionSpecified = true;
			}
		}
		private System.String _Description;
		private bool _DescriptionSpecified;
		[Parameter(Mandatory = false)]
		public System.Boolean MarkForOverride {
			get {
				return _MarkForOverride;
			}
			set {
				_MarkForOverride = value;
				_MarkForOverrideSpecified = true;
			}
		}
		/// <summary>
		/// Needed because a bool cannot encode "not given": the flag lets an explicit
		/// -MarkForOverride:$false be copied while an omitted one is skipped, and likewise for
		/// -Revision 0.
		/// </summary>
		private System.Boolean _MarkForOverride;
		private bool _MarkForOverrideSpecified;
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
		[Parameter(Mandatory = false)]
		public System.String ResourceType {
			get {
				return _ResourceType;
			}
			set {
				_ResourceType = value;
				_ResourceTypeSpecified = true;
			}
		}
		private System.String _ResourceType;
		private bool _ResourceTypeSpecified;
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
		[Parameter(Mandatory = false)]
		public System.Int32 Revision {
			get {
				return _Revision;
			}
			set {
				_Revision = value;
				_RevisionSpecified = true;
			}
		}
		private System.Int32 _Revision;
		private bool _RevisionSpecified;
		[Parameter(Mandatory = false)]
		public System.String DisplayName {
			get {
				return _DisplayName;
			}
			set {
				_DisplayName = value;
				_DisplayNameSpecified = true;
			}
		}
		private System.String _DisplayName;
		private bool _DisplayNameSpecified;
		/// <summary>
		/// The required parameter here is a string. A mandatory string parameter is rejected by
		/// PowerShell if it is null or empty, so binding stops such input before ProcessRecord.
		/// </summary>
		[Parameter(Mandatory = true)]
		public System.String TargetType {
			get {
				return _TargetType;
			}
			set {
				_TargetType = value;
				_TargetTypeSpecified = true;
			}
		}
		private System.String _TargetType;
		private bool _TargetTypeSpecified;
		[Parameter(Mandatory = false)]
		public System.String Id {
			get {
				return _Id;
			}
			set {
				_Id = value;
				_IdSpecified = true;
			}
		}
		private System.String _Id;
		private bool _IdSpecified;
		/// <summary>
		/// Whatever list the caller binds is handed to result.Children as is; when omitted, the
		/// model's own Children value stays untouched.
		/// </summary>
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
		private List<ChildPolicyConfigResource> _Children;
		private bool _ChildrenSpecified;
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
		private List<Tag> _Tags;
		private bool _TagsSpecified;
		[Parameter(Mandatory = false)]
		public System.Boolean MarkedForDelete {
			get {
				return _MarkedForDelete;
			}
			set {
				_MarkedForDelete = value;
				_MarkedForDeleteSpecified = true;
			}
		}
		private System.Boolean _MarkedForDelete;
		private bool _MarkedForDeleteSpecified;
		/// <summary>
		/// Each optional value is assigned only under its flag. Validation runs once all
		/// assignments are finished, so rules spanning several properties see the complete model.
		/// </summary>
		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildResourceReference");
			// Properties never assigned below keep the new model's starting values.
			ChildResourceReference result = new ChildResourceReference();
			if (_DescriptionSpecified) {
				result.Description = Description;
			}
			if (_MarkForOverrideSpecified) {
				result.MarkForOverride = MarkForOverride;
			}
			if (_RequestParameterSpecified) {
				result.RequestParameter = RequestParameter;
			}
			if (_ResourceTypeSpecified) {
				result.ResourceType = ResourceType;
			}
			if (_SelfSpecified) {
				result.Self = Self;
			}
			if (_RevisionSpecified) {
				result.Revision = Revision;
			}
			if (_DisplayNameSpecified) {
				result.DisplayName = DisplayName;
			}
			if (_TargetTypeSpecified) {
				result.TargetType = TargetType;
			}
			if (_IdSpecified) {
				result.Id = Id;
			}
			if (_ChildrenSpecified) {
				result.Children = Children;
			}
			if (_TagsSpecified) {
				result.Tags = Tags;
			}
			if (_MarkedForDeleteSpecified) {
				result.MarkedForDelete = MarkedForDelete;
			}
			// A null return and an empty collection both count as a valid model.
			var validations = result.Validate();
			if (validations != null && validations.Any()) {
				// one of more parameters set for the cmdlet failed validation.
				// throw an error to exit without creating the intended object/model
				foreach (var validation in validations) {
					// Each failure becomes a separate non-terminating error of category
					// InvalidArgument, with the validation entry attached as target so its details
					// stay available.
					WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
				}

				// Raised after all errors are written; it ends the call without a message of its
				// own and skips WriteObject.
				throw new ArgumentException();
			}

			WriteObject(result);
		}
	}
}
