/*
 * Creates an OdsRunbookCompoundParameter with no caller input: the cmdlet declares no parameters,
 * so ProcessRecord constructs a default model, runs its Validate, and either emits it or writes
 * the failures and throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet("Initialize","OdsRunbookCompoundParameter", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(OdsRunbookCompoundParameter))]
    public class InitializeOdsRunbookCompoundParameter : PSCmdlet
    {

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookCompoundParameter");

            // No Specified flags exist here, so the model is left exactly as its constructor
            // builds it.
            OdsRunbookCompoundParameter obj = new OdsRunbookCompoundParameter();


            // If the default object fails its own checks, every message is written as an
            // InvalidArgument record.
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
                // The exception is thrown only after those records are written; it ends the call
                // without output.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
