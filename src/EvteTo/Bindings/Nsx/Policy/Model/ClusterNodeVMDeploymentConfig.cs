/*
 * Selects how a cluster node VM is placed, through a one-member enum, and requires that choice.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusterNodeVMDeploymentConfig, as Initialize-ClusterNodeVMDeploymentConfig builds it.</summary>
    public class ClusterNodeVMDeploymentConfig
    {
        /// <summary>
        /// VsphereClusterNodeVMDeploymentConfig is the only named member and the enum's zero value,
        /// yet the nullable property still starts as null, so Validate reports it until it is
        /// assigned.
        /// </summary>
        public enum PlacementTypeEnum
        {
            VsphereClusterNodeVMDeploymentConfig
        }

        public ClusterNodeVMDeploymentConfig.PlacementTypeEnum? PlacementType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PlacementType == null)
            {
                results.Add(new ValidationResult("Property 'PlacementType' is required for ClusterNodeVMDeploymentConfig."));
            }
            return results;
        }
    }
}
