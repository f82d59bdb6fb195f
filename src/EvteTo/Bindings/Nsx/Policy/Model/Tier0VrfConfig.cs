/*
 * Configures a VRF on a tier-0 gateway: parent Tier0Path, route distinguisher, per-edge RD pool,
 * EVPN settings and route targets.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0VrfConfig, as Initialize-Tier0VrfConfig builds it.</summary>
    public class Tier0VrfConfig
    {
        public string Tier0Path { get; set; }

        public List<string> RdPerEdgePool { get; set; }

        public string RouteDistinguisher { get; set; }

        public VrfEvpnL2VniConfig EvpnL2VniConfig { get; set; }

        public int? EvpnTransitVni { get; set; }

        public List<VrfRouteTargets> RouteTargets { get; set; }

        /// <summary>
        /// Requires only Tier0Path. EvpnL2VniConfig and RouteTargets are not descended into, and an
        /// empty path string passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0Path == null)
            {
                results.Add(new ValidationResult("Property 'Tier0Path' is required for Tier0VrfConfig."));
            }
            return results;
        }
    }
}
