/*
 * Represents IDS configuration for one cluster as a Resource subclass. It pairs an enabled flag
 * with a reference to the cluster, alongside name, description, tags, children, revision and id
 * fields. Validate requires the flag and the cluster reference.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsClusterConfig, as Initialize-IdsClusterConfig builds it.</summary>
    public class IdsClusterConfig : Resource
    {
        public string Description { get; set; }

        public bool? IdsEnabled { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public PolicyResourceReference Cluster { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // IdsEnabled is a nullable bool, so false passes this check. Only an unset value is
            // rejected, and the two checks each add their own error.
            if (IdsEnabled == null)
            {
                results.Add(new ValidationResult("Property 'IdsEnabled' is required for IdsClusterConfig."));
            }
            if (Cluster == null)
            {
                results.Add(new ValidationResult("Property 'Cluster' is required for IdsClusterConfig."));
            }
            return results;
        }
    }
}
