/*
 * Produces a ChildRouteAdvertisement model from the parameters of
 * Initialize-ChildRouteAdvertisement and writes it to the pipeline. Each parameter setter stores
 * the value and sets a Specified flag. ProcessRecord uses the flags to copy only supplied values
 * onto a new model, validates the result, and either emits it or reports every failure and throws.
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


	[Cmdlet("Initialize", "ChildRouteAdvertisement", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(ChildRouteAdvertisement))]
	public class InitializeChildRouteAdvertisement : PSCmdlet
	{
		/// <summary>
		/// All parameters share this pattern: assignment through the property is what marks a value
		/// as supplied, so it can be told apart from a type default.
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
		/// An explicit -MarkForOverride:$false sets this flag and is copied as false; leaving the
		/// switch out leaves the model's property unassigned.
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
		/// <summary>
		/// The required parameter, bound by PowerShell before ProcessRecord runs; a call without it
		/// stops at binding.
		/// </summary>
		[Parameter(Mandatory = true)]
		public RouteAdvertisement RouteAdvertisement {
			get {
				return _RouteAdvertisement;
			}
			set {
				_RouteAdvertisement = value;
				_RouteAdvertisementSpecified = true;
			}
		}
		private RouteAdvertisement _RouteAdvertisement;
		private bool _RouteAdvertisementSpecified;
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
		/// <summary>
		/// Explicit -Revision 0 is copied as 0, while an omitted Revision is not assigned at all.
		/// </summary>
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
		/// Copies every flagged value onto a fresh model, then validates the whole model before
		/// writing anything.
		/// </summary>
		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRouteAdvertisement");
			// Anything not assigned below stays as the new model starts it.
			ChildRouteAdvertisement result = new ChildRouteAdvertisement();
			if (_DescriptionSpecified) {
				result.Description = Description;
			}
			if (_MarkForOverrideSpecified) {
				result.MarkForOverride = MarkForOverride;
			}
			if (_RequestParameterSpecified) {
				result.RequestParameter = RequestParameter;
			}
			if (_RouteAdvertisementSpecified) {
				result.RouteAdvertisement = RouteAdvertisement;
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
			// A null or empty collection from Validate means the model passes.
			var validations = result.Validate();
			if (validations != null && validations.Any()) {
				// one of more parameters set for the cmdlet failed validation.
				// throw an error to exit without creating the intended object/model
				foreach (var validation in validations) {
					// Reports each failing rule as its own non-terminating InvalidArgument error,
					// with an empty error id and the entry as target object.
					WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
				}

				// The throw comes after all errors have been written, so the caller sees every
				// problem, and no invalid model is emitted.
				throw new ArgumentException();
			}

			WriteObject(result);
		}
	}
}
