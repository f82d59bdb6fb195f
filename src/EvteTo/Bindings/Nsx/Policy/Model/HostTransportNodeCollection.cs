/*
 * Applies a transport node profile to a compute collection, with optional LAG migration,
 * sub-cluster configs, network span paths and two flags. Only ComputeCollectionId is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostTransportNodeCollection, as Initialize-HostTransportNodeCollection builds it.</summary>
    public class HostTransportNodeCollection : Resource
    {
        public string Description { get; set; }

        public string ComputeCollectionId { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<LacpMigrationConfig> MigrationToLag { get; set; }

        public List<Tag> Tags { get; set; }

        public List<SubClusterConfig> SubClusterConfig { get; set; }

        public string TransportNodeProfileId { get; set; }

        public List<string> NetworkSpanPaths { get; set; }

        public string ResourceType { get; set; }

        public bool? EnableNsxOnDvpg { get; set; }

        public bool? HasNvds { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// A null ComputeCollectionId gives one message. TransportNodeProfileId may be null, and
        /// the nested lists are not walked, so a bad SubClusterConfig entry does not show up here.
        /// The nullable flags may also be left unset.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ComputeCollectionId == null)
            {
                results.Add(new ValidationResult("Property 'ComputeCollectionId' is required for HostTransportNodeCollection."));
            }
            return results;
        }
    }
}
