/*
 * Holds host configuration for a common agent, namely private IP ranges, ingress and Kafka
 * endpoints with their certificates, a truststore, and the owning site and cluster ids, as a
 * Resource subtype.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommonAgentHostConfigurationInfo, as Initialize-CommonAgentHostConfigurationInfo builds it.</summary>
    public class CommonAgentHostConfigurationInfo : Resource
    {
        public List<CommonAgentPrivateIpRangeInfo> PrivateIpRange { get; set; }

        /// <summary>
        /// IngressEndpoint and KafkaEndpoint share the CommonAgentEndpointInfo type, whose own
        /// Validate requires an address.
        /// </summary>
        public List<CommonAgentEndpointInfo> IngressEndpoint { get; set; }

        public string SiteId { get; set; }

        public string Description { get; set; }

        public List<CommonAgentEndpointInfo> KafkaEndpoint { get; set; }

        public string KafkaCertificate { get; set; }

        public string ResourceType { get; set; }

        public string Truststore { get; set; }

        public string IngressCertificate { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string NsxClusterId { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Returns an empty list without visiting PrivateIpRange or the endpoint lists, so invalid
        /// entries in them are not reported here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
