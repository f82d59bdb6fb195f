/*
 * Describes a sub cluster within a compute collection, with a SubClusterInfo and resource
 * metadata. When they are null, Validate reports ComputeCollectionId first, then SubClusterInfo.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubCluster, as Initialize-SubCluster builds it.</summary>
    public class SubCluster : Resource
    {
        public string Description { get; set; }

        public string ComputeCollectionId { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Validate checks only that SubClusterInfo is set and does not call its Validate. A null
        /// SubClusterType inside it therefore passes here.
        /// </summary>
        public SubClusterInfo SubClusterInfo { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ComputeCollectionId == null)
            {
                results.Add(new ValidationResult("Property 'ComputeCollectionId' is required for SubCluster."));
            }
            if (SubClusterInfo == null)
            {
                results.Add(new ValidationResult("Property 'SubClusterInfo' is required for SubCluster."));
            }
            return results;
        }
    }
}
