/*
 * Implements Initialize-NsxTPerNodeUsedCacheStatistics, which takes no parameters and emits a
 * default NsxTPerNodeUsedCacheStatistics model, provided that model's own validation reports no
 * failures.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NsxTPerNodeUsedCacheStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NsxTPerNodeUsedCacheStatistics))]
    public class InitializeNsxTPerNodeUsedCacheStatistics : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NsxTPerNodeUsedCacheStatistics");
            NsxTPerNodeUsedCacheStatistics result = new NsxTPerNodeUsedCacheStatistics();
            // Nothing is assigned before this call, so validation sees only the state the model's
            // constructor leaves.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(
                                validationResult.ErrorMessage),
                            String.Empty,
                            ErrorCategory.InvalidArgument,
                            validationResult));
                }
                // Each failure was already written as an InvalidArgument error; this bare
                // exception terminates the command before WriteObject.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
