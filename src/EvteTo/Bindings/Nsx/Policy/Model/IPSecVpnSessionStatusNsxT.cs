/*
 * Per-enforcement-point IPsec VPN session status with IKE status, aggregate counters and an alarm;
 * ResourceType takes its values from the base class's one-member enum.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnSessionStatusNsxT, as Initialize-IPSecVpnSessionStatusNsxT builds it.</summary>
    public class IPSecVpnSessionStatusNsxT : IPSecVpnSessionStatusPerEP
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public IPSecVpnSessionStatusPerEP.ResourceTypeEnum? ResourceType { get; set; }

        public IPSecVpnIkeSessionStatus IkeStatus { get; set; }

        public IPSecVpnTrafficCounters AggregateTrafficCounters { get; set; }

        /// <summary>
        /// Returns a single message when ResourceType is null and an empty list once it is set to
        /// IPSecVpnSessionStatusNsxT.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IPSecVpnSessionStatusNsxT."));
            }
            return results;
        }
    }
}
