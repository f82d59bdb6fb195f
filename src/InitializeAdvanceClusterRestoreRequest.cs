/*
 * Produces an AdvanceClusterRestoreRequest whose Data holds AdvanceClusterRestoreInput objects and
 * checks it through the model's Validate. The cmdlet then writes the object out, or it reports
 * every validation failure and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "AdvanceClusterRestoreRequest")]
    [OutputType(typeof(AdvanceClusterRestoreRequest))]
    public class InitializeAdvanceClusterRestoreRequest : PSCmdlet
    {
        private System.Collections.Generic.List<AdvanceClusterRestoreInput> _Data;
        /// <summary>
        /// Distinguishes a bound Data list from the field's null default. Only the setter sets it.
        /// </summary>
        private System.Boolean _DataSpecified;

        /// <summary>
        /// Advance cluster restore request payload.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<AdvanceClusterRestoreInput> Data
        {
            get => _Data;
            set { _Data = value; _DataSpecified = true; }
        }

        /// <summary>
        /// Returns a AdvanceClusterRestoreRequest constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AdvanceClusterRestoreRequest");
            var o = new AdvanceClusterRestoreRequest();

            if (_DataSpecified)
            {
                o.Data = Data;
            }

            // Validation runs after Data has been copied, so it checks the same object that would
            // be output.
            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                // Ends the cmdlet after the non-terminating errors have been written, so the
                // WriteObject below is skipped whenever any result was returned.
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
