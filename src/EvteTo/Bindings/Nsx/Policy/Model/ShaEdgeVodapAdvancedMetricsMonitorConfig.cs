/*
 * ShaMonitorConfig subtype with no extra fields. Its validation requires Enable and ResourceType,
 * just as the base does.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEdgeVodapAdvancedMetricsMonitorConfig, as Initialize-ShaEdgeVodapAdvancedMetricsMonitorConfig builds it.</summary>
    public class ShaEdgeVodapAdvancedMetricsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Replaces the base method without calling it. Both checked properties are inherited from
        /// ShaMonitorConfig.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEdgeVodapAdvancedMetricsMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEdgeVodapAdvancedMetricsMonitorConfig."));
            }
            // Returns zero, one or two messages. When both values are null, the Enable message
            // comes before the ResourceType one.
            return results;
        }
    }
}
