/*
 * Base placement type for a node VM deployment, carrying only PlacementType, which Validate
 * requires. AlbControllerVsphereClusterNodeVmDeploymentConfig derives from it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerNodeVMDeploymentConfig, as Initialize-ALBControllerNodeVMDeploymentConfig builds it.</summary>
    public class ALBControllerNodeVMDeploymentConfig
    {
        public enum PlacementTypeEnum
        {
            AlbControllerVsphereClusterNodeVmDeploymentConfig
        }

        public ALBControllerNodeVMDeploymentConfig.PlacementTypeEnum? PlacementType { get; set; }

        /// <summary>
        /// Virtual so a subclass can replace these checks. The vSphere subclass repeats the
        /// PlacementType check in its own override.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PlacementType == null)
            {
                results.Add(new ValidationResult("Property 'PlacementType' is required for ALBControllerNodeVMDeploymentConfig."));
            }
            return results;
        }
    }
}
