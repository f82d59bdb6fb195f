/*
 * Registry resource holding HelmRepo and DockerRegistry location strings, an optional
 * CertificateId, and the common resource fields; Validate requires the HelmRepo and DockerRegistry
 * strings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DeploymentRegistry, as Initialize-DeploymentRegistry builds it.</summary>
    public class DeploymentRegistry
    {
        public string Description { get; set; }

        /// <summary>
        /// Optional: Validate does not require it, even when HelmRepo or DockerRegistry is set.
        /// </summary>
        public string CertificateId { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string HelmRepo { get; set; }

        public string DockerRegistry { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Independent checks in the order HelmRepo, then DockerRegistry; missing both gives
            // two results, and empty strings pass.
            if (HelmRepo == null)
            {
                results.Add(new ValidationResult("Property 'HelmRepo' is required for DeploymentRegistry."));
            }
            if (DockerRegistry == null)
            {
                results.Add(new ValidationResult("Property 'DockerRegistry' is required for DeploymentRegistry."));
            }
            return results;
        }
    }
}
