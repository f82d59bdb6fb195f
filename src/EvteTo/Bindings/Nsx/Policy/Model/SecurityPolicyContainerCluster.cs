using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SecurityPolicyContainerCluster, as Initialize-SecurityPolicyContainerCluster builds it.</summary>
    public class SecurityPolicyContainerCluster : Resource
    {
        public enum ContainerClusterTypeEnum
        {
        }

        public string Description { get; set; }

        public string ContainerClusterPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public SecurityPolicyContainerCluster.ContainerClusterTypeEnum? ContainerClusterType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Only null is rejected, so an empty string path passes; the other properties, including
        /// ContainerClusterType, are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ContainerClusterPath == null)
            {
                results.Add(new ValidationResult("Property 'ContainerClusterPath' is required for SecurityPolicyContainerCluster."));
            }
            return results;
        }
    }
}
