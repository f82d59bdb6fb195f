/*
 * Lighter session shape whose TransportTunnels are full L2VPNSessionTransportTunnelData objects.
 * Validate returns an empty list and does not call those objects' own Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionData, as Initialize-L2VPNSessionData builds it.</summary>
    public class L2VPNSessionData
    {
        public List<L2VPNSessionTransportTunnelData> TransportTunnels { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public bool? Enabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
