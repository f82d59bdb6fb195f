/*
 * ShaMonitorConfig subtype without extra fields. It reports a missing Enable or ResourceType under
 * its own name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxTnVnicMetricsMonitorConfig, as Initialize-ShaEsxTnVnicMetricsMonitorConfig builds it.</summary>
    public class ShaEsxTnVnicMetricsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Overrides the base method rather than extending it, so each check appears once in the
        /// result.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Nullable bool: an unset value fails, while false passes.
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxTnVnicMetricsMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxTnVnicMetricsMonitorConfig."));
            }
            return results;
        }
    }
}
