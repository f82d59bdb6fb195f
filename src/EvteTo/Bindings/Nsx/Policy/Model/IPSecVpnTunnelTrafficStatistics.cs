/*
 * Declares only a Validate method, which returns a new empty result list on each call and so never
 * reports a missing value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnTunnelTrafficStatistics, as Initialize-IPSecVpnTunnelTrafficStatistics builds it.</summary>
    public class IPSecVpnTunnelTrafficStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
