/*
 * ShaMonitorConfig subtype that adds a nullable check interval. It requires the same two inherited
 * values as the base.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxObsrvStatsMonitorConfig, as Initialize-ShaEsxObsrvStatsMonitorConfig builds it.</summary>
    public class ShaEsxObsrvStatsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Not validated, so null, zero and negative intervals are all accepted.
        /// </summary>
        public long? CheckInterval { get; set; }

        /// <summary>
        /// Returns a fresh list. The Enable message, when present, always precedes the ResourceType
        /// message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxObsrvStatsMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxObsrvStatsMonitorConfig."));
            }
            return results;
        }
    }
}
