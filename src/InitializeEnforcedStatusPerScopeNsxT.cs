/*
 * Creates a per-scope enforced-status model without any parameters, runs its validation, and
 * writes the model to the pipeline when no messages come back.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// <para type="description"> The options exposed by the PowerCLI command to build an Object</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "EnforcedStatusPerScopeNsxT" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusPerScopeNsxT))]
    public class InitializeEnforcedStatusPerScopeNsxT : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusPerScopeNsxT");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusPerScopeNsxT();

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            // A null or empty result set counts as valid; otherwise every message is written as an
            // error before the command is stopped.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // The error id is empty, so records are told apart only by message and by the
                    // attached validation result.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(model);
            }
        }
    }
}
