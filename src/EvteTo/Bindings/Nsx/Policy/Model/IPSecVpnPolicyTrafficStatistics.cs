/*
 * Wraps one aggregate traffic counters object; Validate neither requires it nor checks inside it,
 * so the returned list is always empty.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnPolicyTrafficStatistics, as Initialize-IPSecVpnPolicyTrafficStatistics builds it.</summary>
    public class IPSecVpnPolicyTrafficStatistics
    {
        public IPSecVpnTrafficCounters AggregateTrafficCounters { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
