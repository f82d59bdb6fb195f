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
	/// Cmdlet that emits a BatchRequest. Both parameters are optional; unbound ones are left at the
	/// model's own defaults rather than being set to null or false.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "BatchRequest", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(BatchRequest))]
	public class InitializeBatchRequest :
		PSCmdlet {
		#region Private Fields

		private List<BatchRequestItem> _Requests;

		private bool _RequestsSpecified;

		private bool _ContinueOnError;

		private bool _ContinueOnErrorSpecified;
		#endregion

		#region Parameter Set Properties

		///<summary>
		/// List of request which is an api path and a method type
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.BatchRequestItem></para>
		///</summary>
		[Parameter(Mandatory = false)]
		public List<BatchRequestItem> Requests {
			get {
				return _Requests;
			}
			set {
				_Requests = value;
				_RequestsSpecified = true;
			}
		}

		///<summary>
		/// Flag to specify whether to continue processing the remaining subrequests if processing of certain subrequest fails
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Boolean values $true and $false </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public bool ContinueOnError {
			get {
				return _ContinueOnError;
			}
			set {
				_ContinueOnError = value;
				_ContinueOnErrorSpecified = true;
			}
		}
		#endregion

		#region Cmdlet Overrides

		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BatchRequest");
			BatchRequest _batchrequest = new BatchRequest();
			if (_RequestsSpecified) {
				_batchrequest.Requests = Requests;
			}
			// Only copied when bound, so an explicit $false is sent while an omitted flag leaves
			// the model default in place.
			if (_ContinueOnErrorSpecified) {
				_batchrequest.ContinueOnError = ContinueOnError;
			}

			// A null or empty result counts as valid. Any failure writes one error per message and
			// then throws, so no partial request is emitted.
			IEnumerable<IValidationResult> validationResults = _batchrequest.Validate();
			if (validationResults != null && validationResults.Any()) {
				foreach (var validationResult in validationResults) {
					WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
				}
				throw new ArgumentException();
			}

			WriteObject(_batchrequest);
		}
		#endregion

	}

}
#endregion
