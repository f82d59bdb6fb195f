/*
 * Describes one transport tunnel by local address, peer address and peer code strings. Validate
 * requires both addresses.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionTransportTunnelData, as Initialize-L2VPNSessionTransportTunnelData builds it.</summary>
    public class L2VPNSessionTransportTunnelData
    {
        public string LocalAddress { get; set; }

        public string PeerAddress { get; set; }

        /// <summary>
        /// PeerCode is optional here, unlike in L2VpnTransportTunnelPeerCode, whose Validate
        /// requires it.
        /// </summary>
        public string PeerCode { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // LocalAddress is checked before PeerAddress, so when both are null two messages come
            // back in that order.
            if (LocalAddress == null)
            {
                results.Add(new ValidationResult("Property 'LocalAddress' is required for L2VPNSessionTransportTunnelData."));
            }
            if (PeerAddress == null)
            {
                results.Add(new ValidationResult("Property 'PeerAddress' is required for L2VPNSessionTransportTunnelData."));
            }
            return results;
        }
    }
}
