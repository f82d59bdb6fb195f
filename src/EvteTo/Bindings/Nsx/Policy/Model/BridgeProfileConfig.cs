/*
 * Links a bridge profile path to VLAN ids, an optional VLAN transport zone path and an uplink
 * teaming policy name. Validate requires VlanIds and then BridgeProfilePath, with one message for
 * each that is null, so unlike BridgeConnection a missing transport zone path passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BridgeProfileConfig, as Initialize-BridgeProfileConfig builds it.</summary>
    public class BridgeProfileConfig
    {
        public string UplinkTeamingPolicyName { get; set; }

        public string VlanTransportZonePath { get; set; }

        public List<string> VlanIds { get; set; }

        public string BridgeProfilePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty VlanIds list passes; only null is reported.
            if (VlanIds == null)
            {
                results.Add(new ValidationResult("Property 'VlanIds' is required for BridgeProfileConfig."));
            }
            if (BridgeProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'BridgeProfilePath' is required for BridgeProfileConfig."));
            }
            return results;
        }
    }
}
