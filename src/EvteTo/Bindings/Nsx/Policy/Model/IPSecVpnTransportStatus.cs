/*
 * Adds an NsxT session status to the L2 VPN transport tunnel status it inherits, and requires the
 * inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnTransportStatus, as Initialize-IPSecVpnTransportStatus builds it.</summary>
    public class IPSecVpnTransportStatus : L2VPNSessionTransportTunnelStatus
    {
        public IPSecVpnSessionStatusNsxT SessionStatus { get; set; }

        /// <summary>
        /// Does not check SessionStatus or call its Validate, so a null or invalid session status
        /// passes here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IPSecVpnTransportStatus."));
            }
            return results;
        }
    }
}
