/*
 * Extends DNSForwarderStatisticsPerEnforcementPoint with statistics for the default forwarder.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NsxTDNSForwarderStatistics, as Initialize-NsxTDNSForwarderStatistics builds it.</summary>
    public class NsxTDNSForwarderStatistics : DNSForwarderStatisticsPerEnforcementPoint
    {
        /// <summary>
        /// Uses the enum nested in DNSForwarderStatisticsPerEnforcementPoint. Because the property
        /// is nullable, an unset type stays null and Validate reports it.
        /// </summary>
        public DNSForwarderStatisticsPerEnforcementPoint.ResourceTypeEnum? ResourceType { get; set; }

        public NsxTDNSForwarderZoneStatistics DefaultForwarderStatistics { get; set; }

        /// <summary>
        /// Requires only ResourceType. DefaultForwarderStatistics may be null, and it is not
        /// validated when set.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for NsxTDNSForwarderStatistics."));
            }
            return results;
        }
    }
}
