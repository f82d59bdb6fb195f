/*
 * Bundles the settings for deploying a cluster node VM, namely form factor, user settings, roles
 * and placement config, and requires the roles list and the placement config.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusterNodeVMDeploymentRequest, as Initialize-ClusterNodeVMDeploymentRequest builds it.</summary>
    public class ClusterNodeVMDeploymentRequest
    {
        public enum FormFactorEnum
        {
        }

        public enum RolesEnum
        {
        }

        public ClusterNodeVMDeploymentRequest.FormFactorEnum? FormFactor { get; set; }

        public NodeUserSettings UserSettings { get; set; }

        /// <summary>
        /// Only null is rejected, so an empty role list passes Validate.
        /// </summary>
        public List<ClusterNodeVMDeploymentRequest.RolesEnum> Roles { get; set; }

        public ClusterNodeVMDeploymentConfig DeploymentConfig { get; set; }

        /// <summary>
        /// FormFactor and UserSettings stay optional, and DeploymentConfig's own Validate is not
        /// called, so a config with no PlacementType still passes here; with both required members
        /// null, two results come back, Roles first.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Roles == null)
            {
                results.Add(new ValidationResult("Property 'Roles' is required for ClusterNodeVMDeploymentRequest."));
            }
            if (DeploymentConfig == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentConfig' is required for ClusterNodeVMDeploymentRequest."));
            }
            return results;
        }
    }
}
