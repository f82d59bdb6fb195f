/*
 * Wraps a list of ALB controller node VM deployment requests. Validate requires that list to be
 * non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AddALBControllerNodeVMInfo, as Initialize-AddALBControllerNodeVMInfo builds it.</summary>
    public class AddALBControllerNodeVMInfo
    {
        public List<ALBControllerNodeVMDeploymentRequest> DeploymentRequests { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty list passes, and the ALBControllerNodeVMDeploymentRequest entries in it are
            // not validated here.
            if (DeploymentRequests == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentRequests' is required for AddALBControllerNodeVMInfo."));
            }
            return results;
        }
    }
}
