/*
 * Builds a BatchRequestItem in a PowerShell cmdlet from a mandatory Method and Uri and an optional
 * Body, validates it with the model's Validate, and writes it to the pipeline only when no results
 * come back. Each setter raises a matching flag, and ProcessRecord copies a value to the new item
 * only when its flag is set, so unbound parameters keep the model's defaults.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

#region
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	[Cmdlet(VerbsData.Initialize, "BatchRequestItem", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(BatchRequestItem))]
	public class InitializeBatchRequestItem :
		PSCmdlet {
		#region Private Fields

		private BatchRequestItem.MethodEnum _Method;

		private bool _MethodSpecified;

		private string _Uri;

		private bool _UriSpecified;

		/// <summary>
		/// Typed as object, so the cmdlet itself does no type check on the body.
		/// </summary>
		private object _Body;

		private bool _BodySpecified;
		#endregion

		#region Parameter Set Properties

		///<summary>
		/// HTTP method name
		/// <para> [Required]: true </para>
		/// <para> [PossibleValues]: EvteTo.Bindings.Nsx.Policy.Model.BatchRequestItem.MethodEnum </para>
		///</summary>
		[Parameter(Mandatory = true)]
		public BatchRequestItem.MethodEnum Method {
			get {
				return _Method;
			}
			set {
				_Method = value;
				_MethodSpecified = true;
			}
		}

		///<summary>
		/// api path
		/// <para> [Required]: true </para>
		/// <para> [PossibleValues]: Any string </para>
		///</summary>
		[Parameter(Mandatory = true)]
		public string Uri {
			get {
				return _Uri;
			}
			set {
				_Uri = value;
				_UriSpecified = true;
			}
		}

		///<summary>
		/// subrequest body
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Object of any type </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public object Body {
			get {
				return _Body;
			}
			set {
				_Body = value;
				_BodySpecified = true;
			}
		}
		#endregion

		#region Cmdlet Overrides

		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BatchRequestItem");
			BatchRequestItem _batchrequestitem = new BatchRequestItem();
			if (_MethodSpecified) {
				_batchrequestitem.Method = Method;
			}
			if (_UriSpecified) {
				_batchrequestitem.Uri = Uri;
			}
			// Skipped when Body is not bound, so the item's Body keeps its default; binding $null
			// still sets the flag and assigns null.
			if (_BodySpecified) {
				_batchrequestitem.Body = Body;
			}

			IEnumerable<IValidationResult> validationResults = _batchrequestitem.Validate();
			if (validationResults != null && validationResults.Any()) {
				foreach (var validationResult in validationResults) {
					WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
				}
				// The bare ArgumentException ends the record after all errors are written, so
				// WriteObject below is not reached.
				throw new ArgumentException();
			}

			WriteObject(_batchrequestitem);
		}
		#endregion

	}

}
#endregion
