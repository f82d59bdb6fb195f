/*
 * Bundles one node VM deployment request: resource fields, form factor, user settings and a
 * DeploymentConfig. DeploymentConfig is the only property Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerNodeVMDeploymentRequest, as Initialize-ALBControllerNodeVMDeploymentRequest builds it.</summary>
    public class ALBControllerNodeVMDeploymentRequest
    {
        public enum FormFactorEnum
        {
        }

        public string Description { get; set; }

        /// <summary>
        /// UserSettings and DeploymentConfig have their own Validate methods, which this class does
        /// not call.
        /// </summary>
        public ALBControllerNodeUserSettings UserSettings { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public int? Revision { get; set; }

        public ALBControllerNodeVMDeploymentRequest.FormFactorEnum? FormFactor { get; set; }

        public string DisplayName { get; set; }

        public string SddcManager { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Typed as the base config, so it can hold an
        /// AlbControllerVsphereClusterNodeVmDeploymentConfig instance.
        /// </summary>
        public ALBControllerNodeVMDeploymentConfig DeploymentConfig { get; set; }

        public List<Tag> Tags { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A request whose DeploymentConfig is set but lacks PlacementType still returns an
            // empty list here, because nested objects are not checked.
            if (DeploymentConfig == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentConfig' is required for ALBControllerNodeVMDeploymentRequest."));
            }
            return results;
        }
    }
}
