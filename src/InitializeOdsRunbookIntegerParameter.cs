/*
 * Produces a default OdsRunbookIntegerParameter: no parameters are declared, so ProcessRecord only
 * constructs the model, checks it with Validate, and emits it when no results come back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet("Initialize","OdsRunbookIntegerParameter", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(OdsRunbookIntegerParameter))]
    public class InitializeOdsRunbookIntegerParameter : PSCmdlet
    {

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookIntegerParameter");

            // With no parameters, whatever the constructor sets is all the emitted object will
            // contain.
            OdsRunbookIntegerParameter obj = new OdsRunbookIntegerParameter();


            // Null and empty results both count as valid. Otherwise each result is written as its
            // own InvalidArgument record carrying the result as target.
            IEnumerable<IValidationResult> valResults = obj.Validate();
            if ( valResults != null && valResults.Any() ) {
                foreach ( IValidationResult result in valResults )
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                // Thrown once every record is written; it stops the call so no unvalidated model
                // reaches the pipeline.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
