/*
 * Declares no properties, and Validate returns a new empty list, so every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpSecVpnTunnelTrafficStatistics, as Initialize-IpSecVpnTunnelTrafficStatistics2 builds it.</summary>
    public class IpSecVpnTunnelTrafficStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
