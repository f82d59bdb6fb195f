/*
 * Implements Initialize-NsxTDNSForwarderZoneStatistics, a parameterless cmdlet that creates a
 * default NsxTDNSForwarderZoneStatistics model, runs its validation and writes it to the pipeline
 * unless validation reports failures.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NsxTDNSForwarderZoneStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NsxTDNSForwarderZoneStatistics))]
    public class InitializeNsxTDNSForwarderZoneStatistics : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NsxTDNSForwarderZoneStatistics");
            NsxTDNSForwarderZoneStatistics result = new NsxTDNSForwarderZoneStatistics();
            // With no parameters, the outcome depends only on the model's defaults and its own
            // Validate rules.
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
                // Each failure has already been written as an error; the throw ends the command
                // with no output.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
