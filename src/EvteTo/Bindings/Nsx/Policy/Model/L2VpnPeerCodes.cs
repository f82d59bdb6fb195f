/*
 * Subclass of L2VpnPeerConfigPerEnforcementPoint that holds a list of per-tunnel peer codes.
 * Validate requires both that list and the inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnPeerCodes, as Initialize-L2VpnPeerCodes builds it.</summary>
    public class L2VpnPeerCodes : L2VpnPeerConfigPerEnforcementPoint
    {
        public List<L2VpnTransportTunnelPeerCode> PeerCodes { get; set; }

        /// <summary>
        /// Checks the ResourceType inherited from the base, then PeerCodes. The Validate of each
        /// listed entry is not called, so an entry lacking TransportTunnelPath still passes here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L2VpnPeerCodes."));
            }
            if (PeerCodes == null)
            {
                results.Add(new ValidationResult("Property 'PeerCodes' is required for L2VpnPeerCodes."));
            }
            return results;
        }
    }
}
