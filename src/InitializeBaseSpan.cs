/*
 * Builds a BaseSpan from the mandatory Type parameter in a PowerShell cmdlet, runs the model's own
 * Validate, and writes the object to the pipeline only when validation reports no results.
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
	[Cmdlet(VerbsData.Initialize, "BaseSpan", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(BaseSpan))]
	public class InitializeBaseSpan :
		PSCmdlet {
		#region Private Fields

		private BaseSpan.TypeEnum _Type;

		private bool _TypeSpecified;
		#endregion

		#region Parameter Set Properties

		///<summary>
		/// Concrete class type
		/// <para> [Required]: true </para>
		/// <para> [PossibleValues]: EvteTo.Bindings.Nsx.Policy.Model.BaseSpan.TypeEnum </para>
		///</summary>
		[Parameter(Mandatory = true)]
		public BaseSpan.TypeEnum Type {
			get {
				return _Type;
			}
			set {
				_Type = value;
				// Marks Type as bound so ProcessRecord can tell an explicit value from the enum
				// default.
				_TypeSpecified = true;
			}
		}
		#endregion

		#region Cmdlet Overrides

		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BaseSpan");
			BaseSpan _basespan = new BaseSpan();
			if (_TypeSpecified) {
				_basespan.Type = Type;
			}

			IEnumerable<IValidationResult> validationResults = _basespan.Validate();
			// A null result counts as no problems, so the span is still written.
			if (validationResults != null && validationResults.Any()) {
				foreach (var validationResult in validationResults) {
					WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
				}
				// Thrown after each message has its own error record, so all problems show before
				// the record stops.
				throw new ArgumentException();
			}

			WriteObject(_basespan);
		}
		#endregion

	}

}
#endregion
