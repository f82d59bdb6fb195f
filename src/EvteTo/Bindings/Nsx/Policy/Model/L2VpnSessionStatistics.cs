/*
 * Subclass of L2VpnStatisticsPerEnforcementPoint whose only property is a ResourceType from the
 * base's enum, and Validate requires it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnSessionStatistics, as Initialize-L2VpnSessionStatistics builds it.</summary>
    public class L2VpnSessionStatistics : L2VpnStatisticsPerEnforcementPoint
    {
        /// <summary>
        /// The enum's single member is L2VpnSessionStatistics, so the only non-null value names
        /// this class itself.
        /// </summary>
        public L2VpnStatisticsPerEnforcementPoint.ResourceTypeEnum? ResourceType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L2VpnSessionStatistics."));
            }
            return results;
        }
    }
}
