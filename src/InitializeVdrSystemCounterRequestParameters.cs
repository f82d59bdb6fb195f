/*
 * Builds a VdrSystemCounterRequestParameters model from its one mandatory Source parameter,
 * validates it, and writes it to the pipeline only when validation reports no problems.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "VdrSystemCounterRequestParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VdrSystemCounterRequestParameters))]
    public class InitializeVdrSystemCounterRequestParameters : PSCmdlet {

        /// <summary>
        /// Source indicates manager through which query sould be made to fetch counters.
        /// </summary>
        [Parameter(Mandatory = true)]
        public VdrSystemCounterRequestParameters.SourceEnum Source
        {
            get { return _Source; }
            // The flag tells a bound Source apart from the enum default value, which _Source holds
            // until binding happens.
            set {
                _Source = value;
                _SourceSpecified = true;
            }
        }
        private VdrSystemCounterRequestParameters.SourceEnum _Source;
        private bool _SourceSpecified;
        
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VdrSystemCounterRequestParameters");
            VdrSystemCounterRequestParameters result = new VdrSystemCounterRequestParameters();
            if (_SourceSpecified) {
                result.Source = Source;
            }

            // Validate bindings constraints
            IEnumerable<IValidationResult> results = result.Validate();
            // Each validation failure becomes its own InvalidArgument error record. The empty
            // ArgumentException then stops the cmdlet, so the invalid model is never written.
            if (results != null && results.Any()) {
                foreach(IValidationResult res in results) {
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or an empty sequence.
            WriteObject(result);
        }

    }
}
