/*
 * Turns a mandatory list of deployment requests into an AddALBControllerNodeVMInfo model and runs
 * the model's Validate. The object is written only when no validation results come back. Otherwise
 * every result is written as an InvalidArgument error and an ArgumentException ends the call.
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

    [Cmdlet(VerbsData.Initialize, "AddALBControllerNodeVMInfo")]
    [OutputType(typeof(AddALBControllerNodeVMInfo))]
    public class InitializeAddALBControllerNodeVMInfo : PSCmdlet
    {
        private System.Collections.Generic.List<ALBControllerNodeVMDeploymentRequest> _DeploymentRequests;
        /// <summary>
        /// Becomes true only inside the setter, so ProcessRecord copies the list onto the model
        /// only when the binder assigned it.
        /// </summary>
        private System.Boolean _DeploymentRequestsSpecified;

        /// <summary>
        /// Deployment information for the new ALBController node VM.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<ALBControllerNodeVMDeploymentRequest> DeploymentRequests
        {
            get => _DeploymentRequests;
            set { _DeploymentRequests = value; _DeploymentRequestsSpecified = true; }
        }

        /// <summary>
        /// Returns a AddALBControllerNodeVMInfo constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AddALBControllerNodeVMInfo");
            var o = new AddALBControllerNodeVMInfo();

            // The parameter is mandatory, so by default PowerShell refuses a null or empty list at
            // binding time. This branch therefore normally runs with at least one element.
            if (_DeploymentRequestsSpecified)
            {
                o.DeploymentRequests = DeploymentRequests;
            }

            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                // Thrown after all messages are written, so the caller sees each individual error
                // and the object never reaches the pipeline.
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
