/*
 * A Resource subtype for an EVPN tunnel endpoint on the edge given by EdgePath, with local
 * addresses, an MTU and identity fields, and Validate requires LocalAddresses and EdgePath.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EvpnTunnelEndpointConfig, as Initialize-EvpnTunnelEndpointConfig builds it.</summary>
    public class EvpnTunnelEndpointConfig : Resource
    {
        public string Description { get; set; }

        public List<string> LocalAddresses { get; set; }

        /// <summary>
        /// int? and not checked by Validate, so it may stay null. Any set value, including 0, is
        /// kept as given.
        /// </summary>
        public int? Mtu { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string EdgePath { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, so an empty LocalAddresses list or an empty EdgePath passes. With
            // both unset two results come back, LocalAddresses first.
            if (LocalAddresses == null)
            {
                results.Add(new ValidationResult("Property 'LocalAddresses' is required for EvpnTunnelEndpointConfig."));
            }
            if (EdgePath == null)
            {
                results.Add(new ValidationResult("Property 'EdgePath' is required for EvpnTunnelEndpointConfig."));
            }
            return results;
        }
    }
}
