/*
 * Pairs an optional ClusteringConfig with a required list of node VM deployment requests. Validate
 * reports a null list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AddClusterNodeVMInfo, as Initialize-AddClusterNodeVMInfo builds it.</summary>
    public class AddClusterNodeVMInfo
    {
        public ClusteringConfig ClusteringConfig { get; set; }

        public List<ClusterNodeVMDeploymentRequest> DeploymentRequests { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // ClusteringConfig may be null, and the entries of an empty or filled list are not
            // checked.
            if (DeploymentRequests == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentRequests' is required for AddClusterNodeVMInfo."));
            }
            return results;
        }
    }
}
