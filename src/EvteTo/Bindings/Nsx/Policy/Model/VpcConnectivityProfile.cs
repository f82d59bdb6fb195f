/*
 * Describes VPC connectivity through a transit gateway path, IP blocks and a nested service
 * gateway configuration. Validate requires only the gateway path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcConnectivityProfile, as Initialize-VpcConnectivityProfile builds it.</summary>
    public class VpcConnectivityProfile : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// The nested VpcServiceGatewayConfig is not validated from here, and its own Validate
        /// returns an empty list anyway.
        /// </summary>
        public VpcServiceGatewayConfig ServiceGateway { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> PrivateTgwIpBlocks { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string TransitGatewayPath { get; set; }

        public string Id { get; set; }

        public List<string> ExternalIpBlocks { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only this check runs, since the base Validate is not called, and both IP block lists
            // may be null.
            if (TransitGatewayPath == null)
            {
                results.Add(new ValidationResult("Property 'TransitGatewayPath' is required for VpcConnectivityProfile."));
            }
            return results;
        }
    }
}
