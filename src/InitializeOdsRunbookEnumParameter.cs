/*
 * Builds an OdsRunbookEnumParameter from no input at all, since no parameters are declared.
 * ProcessRecord constructs the model, validates it, and writes it out only when Validate returns
 * null or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet("Initialize","OdsRunbookEnumParameter", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(OdsRunbookEnumParameter))]
    public class InitializeOdsRunbookEnumParameter : PSCmdlet
    {

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookEnumParameter");

            // Without parameters there is nothing to copy; the constructor's defaults are the
            // entire content.
            OdsRunbookEnumParameter obj = new OdsRunbookEnumParameter();


            // An empty or null result lets the object through; any result means the default model
            // failed its own rules.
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
                // Thrown after one InvalidArgument record per result, so the call ends with no
                // object emitted.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
