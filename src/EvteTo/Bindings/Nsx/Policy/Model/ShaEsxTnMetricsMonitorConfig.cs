/*
 * ShaMonitorConfig subtype with no fields of its own. Validation reports a missing Enable or
 * ResourceType with this class name in the message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxTnMetricsMonitorConfig, as Initialize-ShaEsxTnMetricsMonitorConfig builds it.</summary>
    public class ShaEsxTnMetricsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Overrides without chaining to the base, so exactly one message is added per missing
        /// value.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxTnMetricsMonitorConfig."));
            }
            // Null is the only failing case; any enum member passes.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxTnMetricsMonitorConfig."));
            }
            return results;
        }
    }
}
