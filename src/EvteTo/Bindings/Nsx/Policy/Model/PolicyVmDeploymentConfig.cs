/*
 * Base type for VM deployment placement, with PlacementType as its only property and its only
 * required field. PolicyVsphereDeploymentConfig derives from it and overrides Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyVmDeploymentConfig, as Initialize-PolicyVmDeploymentConfig builds it.</summary>
    public class PolicyVmDeploymentConfig
    {
        public enum PlacementTypeEnum
        {
            /// <summary>
            /// The only member, and it has the same name as the subclass in this namespace.
            /// </summary>
            PolicyVsphereDeploymentConfig
        }

        public PolicyVmDeploymentConfig.PlacementTypeEnum? PlacementType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PlacementType == null)
            {
                results.Add(new ValidationResult("Property 'PlacementType' is required for PolicyVmDeploymentConfig."));
            }
            return results;
        }
    }
}
