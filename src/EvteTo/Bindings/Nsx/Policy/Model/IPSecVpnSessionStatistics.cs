/*
 * Adds IKE traffic statistics, IKE status and aggregate counters to the per-enforcement-point L3
 * VPN statistics it inherits, and requires ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnSessionStatistics, as Initialize-IPSecVpnSessionStatistics builds it.</summary>
    public class IPSecVpnSessionStatistics : L3VpnStatisticsPerEnforcementPoint
    {
        public IPSecVpnIkeTrafficStatistics IkeTrafficStatistics { get; set; }

        public IPSecVpnIkeSessionStatus IkeStatus { get; set; }

        public IPSecVpnTrafficCounters AggregateTrafficCounters { get; set; }

        /// <summary>
        /// ResourceType is inherited from the base class; this override does not call the base
        /// Validate, so it returns either zero messages or one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IPSecVpnSessionStatistics."));
            }
            return results;
        }
    }
}
