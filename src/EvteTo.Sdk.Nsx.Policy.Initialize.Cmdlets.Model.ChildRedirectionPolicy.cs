/*
 * Creates a ChildRedirectionPolicy model, one per input record, from cmdlet parameters and
 * pipeline input. Setters store each value together with a Specified flag. ProcessRecord copies
 * only flagged values onto a new model, validates it, and writes it out. If validation fails, it
 * reports each failure and throws instead.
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


	[Cmdlet("Initialize", "ChildRedirectionPolicy", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(ChildRedirectionPolicy))]
	public class InitializeChildRedirectionPolicy : PSCmdlet
	{
		/// <summary>
		/// Mandatory and accepted from the pipeline: PowerShell rebinds it for each piped object
		/// and calls ProcessRecord once per object. Two piped policies therefore yield two separate
		/// ChildRedirectionPolicy results.
		/// </summary>
		[Parameter(Mandatory = true, ValueFromPipeline = true)]
		public RedirectionPolicy RedirectionPolicy {
			get {
				return _RedirectionPolicy;
			}
			set {
				_RedirectionPolicy = value;
				_RedirectionPolicySpecified = true;
			}
		}
		private RedirectionPolicy _RedirectionPolicy;
		private bool _RedirectionPolicySpecified;
		/// <summary>
		/// The other parameters are bound once per call, and their fields and flags stay set across
		/// records, so every piped policy receives the same Description, Tags and the rest.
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
		/// <summary>
		/// The flag keeps an explicit false distinct from an omitted switch: only the former is
		/// assigned to the model.
		/// </summary>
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
		/// <summary>
		/// With -Revision 0 the flag is true and 0 is copied; without -Revision nothing is
		/// assigned.
		/// </summary>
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
		/// A fresh model is built on each call, so results from earlier records do not share the
		/// model object.
		/// </summary>
		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRedirectionPolicy");
			ChildRedirectionPolicy result = new ChildRedirectionPolicy();
			if (_RedirectionPolicySpecified) {
				result.RedirectionPolicy = RedirectionPolicy;
			}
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
			if (_IdSpecified) {
				result.Id = Id;
			}
			if (_TagsSpecified) {
				result.Tags = Tags;
			}
			if (_MarkedForDeleteSpecified) {
				result.MarkedForDelete = MarkedForDelete;
			}
			// Both a null and an empty result from Validate are treated as no failures.
			var validations = result.Validate();
			if (validations != null && validations.Any()) {
				// one of more parameters set for the cmdlet failed validation.
				// throw an error to exit without creating the intended object/model
				foreach (var validation in validations) {
					// One non-terminating InvalidArgument error is written per failed rule, with
					// an empty error id and the validation entry as its target.
					WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
				}

				// A throw from ProcessRecord ends the command, so with piped input any records
				// after the first invalid one are not processed and no model is written for the
				// invalid one.
				throw new ArgumentException();
			}

			// Emits the validated model for this input record.
			WriteObject(result);
		}
	}
}
