/*
 * Describes a gateway connection by its tier-0 path, NAT settings, aggregate and inbound remote
 * networks, outbound advertisement settings and common resource metadata; Validate requires only
 * Tier0Path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewayConnection, as Initialize-GatewayConnection builds it.</summary>
    public class GatewayConnection
    {
        public ProviderNatConfig NatConfig { get; set; }

        public string Description { get; set; }

        public string Tier0Path { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// AggregateRoutes, AdvertiseOutboundRouteFilters and InboundRemoteNetworks are plain
        /// string lists; no format is checked on their entries.
        /// </summary>
        public List<string> AggregateRoutes { get; set; }

        public List<string> AdvertiseOutboundRouteFilters { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public ProviderAdvertiseOutBoundNetworks AdvertiseOutboundNetworks { get; set; }

        public int? Revision { get; set; }

        public List<string> InboundRemoteNetworks { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns one message for a null Tier0Path and an empty list otherwise; Validate is not
        /// called on NatConfig or AdvertiseOutboundNetworks, so their own checks are not applied
        /// here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0Path == null)
            {
                results.Add(new ValidationResult("Property 'Tier0Path' is required for GatewayConnection."));
            }
            return results;
        }
    }
}
