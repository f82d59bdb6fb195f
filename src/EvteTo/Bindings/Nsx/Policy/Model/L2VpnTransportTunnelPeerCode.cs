/*
 * Binds a transport tunnel path to a peer code string, and serves as the item type of
 * L2VpnPeerCodes.PeerCodes. Validate requires both strings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnTransportTunnelPeerCode, as Initialize-L2VpnTransportTunnelPeerCode builds it.</summary>
    public class L2VpnTransportTunnelPeerCode
    {
        public string TransportTunnelPath { get; set; }

        public string PeerCode { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The path is checked before the code, so when both are null the list holds two
            // messages in that order. Empty strings pass.
            if (TransportTunnelPath == null)
            {
                results.Add(new ValidationResult("Property 'TransportTunnelPath' is required for L2VpnTransportTunnelPeerCode."));
            }
            if (PeerCode == null)
            {
                results.Add(new ValidationResult("Property 'PeerCode' is required for L2VpnTransportTunnelPeerCode."));
            }
            return results;
        }
    }
}
