/*
 * Implements Initialize-NsxTUpstreamServerStatistics, a parameterless cmdlet that constructs an
 * NsxTUpstreamServerStatistics model and validates it. It then writes the model out, or writes one
 * error per validation failure and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NsxTUpstreamServerStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NsxTUpstreamServerStatistics))]
    public class InitializeNsxTUpstreamServerStatistics : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NsxTUpstreamServerStatistics");
            NsxTUpstreamServerStatistics result = new NsxTUpstreamServerStatistics();
            // A null return and an empty collection both count as success in the check below.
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
                throw new ArgumentException();
            }

            // Output is a single object written without enumeration, reached only on the success
            // path.
            WriteObject(result);
        }
    }
}
