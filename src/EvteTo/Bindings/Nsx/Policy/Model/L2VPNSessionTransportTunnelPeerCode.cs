/*
 * Declares no properties. Its Validate returns a new empty list, so any instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionTransportTunnelPeerCode, as Initialize-L2VPNSessionTransportTunnelPeerCode builds it.</summary>
    public class L2VPNSessionTransportTunnelPeerCode
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
