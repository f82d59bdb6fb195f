/*
 * Extends Resource to describe a metadata proxy: server address, edge cluster and preferred edge
 * paths, server certificates, crypto protocols, standby relocation and common resource fields.
 * Validate requires only ServerAddress and EdgeClusterPath.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MetadataProxyConfig, as Initialize-MetadataProxyConfig builds it.</summary>
    public class MetadataProxyConfig : Resource
    {
        public enum CryptoProtocolsEnum
        {
        }

        public string Description { get; set; }

        public string ServerAddress { get; set; }

        public string EdgeClusterPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<string> PreferredEdgePaths { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Certificate strings are stored as given; Validate checks neither the list nor its
        /// entries.
        /// </summary>
        public List<string> ServerCertificates { get; set; }

        public string ResourceType { get; set; }

        public string Secret { get; set; }

        public List<MetadataProxyConfig.CryptoProtocolsEnum> CryptoProtocols { get; set; }

        public int? Revision { get; set; }

        public bool? EnableStandbyRelocation { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Skips the Resource base Validate and adds a result for a null ServerAddress, then one
        /// for a null EdgeClusterPath. ServerAddress is not parsed, so any non-null string passes,
        /// and Secret and the other properties may be null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ServerAddress == null)
            {
                results.Add(new ValidationResult("Property 'ServerAddress' is required for MetadataProxyConfig."));
            }
            if (EdgeClusterPath == null)
            {
                results.Add(new ValidationResult("Property 'EdgeClusterPath' is required for MetadataProxyConfig."));
            }
            return results;
        }
    }
}
