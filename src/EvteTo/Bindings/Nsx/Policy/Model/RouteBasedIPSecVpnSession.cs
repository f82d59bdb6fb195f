/*
 * Extends IPSecVpnSession with a whitelisting flag and tunnel interfaces; its Validate override
 * returns a new empty list without calling the base, so no IPSecVpnSession check runs through it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteBasedIPSecVpnSession, as Initialize-RouteBasedIPSecVpnSession builds it.</summary>
    public class RouteBasedIPSecVpnSession : IPSecVpnSession
    {
        public bool? ForceWhitelisting { get; set; }

        public List<IPSecVpnTunnelInterface> TunnelInterfaces { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
