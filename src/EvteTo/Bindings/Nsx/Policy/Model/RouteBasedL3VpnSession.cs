/*
 * Extends L3VpnSession with whitelisting and logging flags, a routing config path and tunnel
 * subnets, and its Validate override requires ResourceType and TunnelSubnets.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteBasedL3VpnSession, as Initialize-RouteBasedL3VpnSession builds it.</summary>
    public class RouteBasedL3VpnSession : L3VpnSession
    {
        public bool? ForceWhitelisting { get; set; }

        public bool? DefaultRuleLogging { get; set; }

        public string RoutingConfigPath { get; set; }

        public List<TunnelSubnet> TunnelSubnets { get; set; }

        /// <summary>
        /// The base Validate is not called, so only these two checks apply; ResourceType is
        /// inherited from L3VpnSession, and an instance with neither value set yields two results.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for RouteBasedL3VpnSession."));
            }
            if (TunnelSubnets == null)
            {
                results.Add(new ValidationResult("Property 'TunnelSubnets' is required for RouteBasedL3VpnSession."));
            }
            return results;
        }
    }
}
