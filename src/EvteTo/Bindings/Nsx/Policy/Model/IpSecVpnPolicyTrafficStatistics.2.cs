/*
 * Wraps one set of aggregate traffic counters for a VPN policy. Validate returns an empty list, so
 * the counters may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpSecVpnPolicyTrafficStatistics, as Initialize-IpSecVpnPolicyTrafficStatistics2 builds it.</summary>
    public class IpSecVpnPolicyTrafficStatistics
    {
        public IPSecVpnTrafficCounters AggregateTrafficCounters { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
