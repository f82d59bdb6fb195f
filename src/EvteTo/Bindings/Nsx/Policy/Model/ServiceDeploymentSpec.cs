using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ServiceDeploymentSpec, as Initialize-ServiceDeploymentSpec builds it.</summary>
    public class ServiceDeploymentSpec
    {
        public string SvmVersion { get; set; }

        public List<DeploymentTemplate> DeploymentTemplate { get; set; }

        public List<NicMetadata> NicMetadataList { get; set; }

        public List<SVMDeploymentSpec> DeploymentSpecs { get; set; }

        /// <summary>
        /// Only a null DeploymentTemplate is reported, so an empty list passes; the other lists and
        /// SvmVersion are optional.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DeploymentTemplate == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentTemplate' is required for ServiceDeploymentSpec."));
            }
            return results;
        }
    }
}
