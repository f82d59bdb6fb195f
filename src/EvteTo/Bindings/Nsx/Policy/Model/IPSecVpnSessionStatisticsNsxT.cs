/*
 * Per-enforcement-point IPsec VPN session statistics with IKE traffic numbers, IKE status,
 * aggregate counters and an alarm, typed by a ResourceType drawn from the enum of its base class.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnSessionStatisticsNsxT, as Initialize-IPSecVpnSessionStatisticsNsxT builds it.</summary>
    public class IPSecVpnSessionStatisticsNsxT : IPSecVpnSessionStatisticsPerEP
    {
        public IPSecVpnIkeTrafficStatistics IkeTrafficStatistics { get; set; }

        public PolicyRuntimeAlarm Alarm { get; set; }

        /// <summary>
        /// Can hold only null or IPSecVpnSessionStatisticsNsxT, the single member of that enum;
        /// Validate adds one message when it is null and none once it is set.
        /// </summary>
        public IPSecVpnSessionStatisticsPerEP.ResourceTypeEnum? ResourceType { get; set; }

        public IPSecVpnIkeSessionStatus IkeStatus { get; set; }

        public IPSecVpnTrafficCounters AggregateTrafficCounters { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IPSecVpnSessionStatisticsNsxT."));
            }
            return results;
        }
    }
}
