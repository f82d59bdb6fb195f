/*
 * Holds one EvpnTunnelEndpointConfig inside a child policy resource, and its validation flags the
 * wrapper only when that configuration is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildEvpnTunnelEndpointConfig, as Initialize-ChildEvpnTunnelEndpointConfig builds it.</summary>
    public class ChildEvpnTunnelEndpointConfig : ChildPolicyConfigResource
    {
        public EvpnTunnelEndpointConfig EvpnTunnelEndpointConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EvpnTunnelEndpointConfig == null)
            {
                results.Add(new ValidationResult("Property 'EvpnTunnelEndpointConfig' is required for ChildEvpnTunnelEndpointConfig."));
            }
            // The list is empty when EvpnTunnelEndpointConfig is set, and holds a single
            // required-property result when it is null; the configuration's own fields are not
            // examined.
            return results;
        }
    }
}
