/*
 * Creates an AsyncCompatibilityCheckResult model with no input at all, runs its validation, and
 * emits it only if Validate returns nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(
        VerbsData.Initialize,
        "AsyncCompatibilityCheckResult",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AsyncCompatibilityCheckResult))]
    public class InitializeAsyncCompatibilityCheckResult
        : PSCmdlet
    {

        /// <summary>
        /// With no parameters, every call produces a model exactly as its constructor left it.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AsyncCompatibilityCheckResult");
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.AsyncCompatibilityCheckResult();
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 // Each result becomes its own InvalidArgument error before the throw below ends
                 // the command.
                 foreach (IValidationResult result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        public InitializeAsyncCompatibilityCheckResult()
            : base()
        {
        }
    }
}
