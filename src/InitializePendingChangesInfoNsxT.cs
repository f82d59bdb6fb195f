/*
 * Creates an empty PendingChangesInfoNsxT model with no parameters, runs its Validate and writes
 * it out, or reports each validation message and throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PendingChangesInfoNsxT", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PendingChangesInfoNsxT))]
    public class InitializePendingChangesInfoNsxT : PSCmdlet
    {
        /// <summary>
        /// Nothing is copied here, so the object reaches Validate with only the model's initial
        /// values.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PendingChangesInfoNsxT");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PendingChangesInfoNsxT();
            // If the model reports problems on a fresh object, every call of this cmdlet fails the
            // same way, since no input can change the result.
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
