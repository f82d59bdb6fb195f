/*
 * Creates a default enforced-status model with no input at all, validates it, and writes it out or
 * reports the validation messages and stops.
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
    [Cmdlet(VerbsData.Initialize, "EnforcedStatusNsxT" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusNsxT))]
    public class InitializeEnforcedStatusNsxT : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusNsxT");

            // No parameters exist, so the model keeps its constructor defaults and validation
            // alone decides whether anything is emitted.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusNsxT();

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after all messages have been written, so the caller sees every
                // reason before the command ends.
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(model);
            }
        }
    }
}
