/*
 * Monitor configuration subtype that adds nothing beyond its own-named validation of the inherited
 * Enable and ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxTnPnicMetricsMonitorConfig, as Initialize-ShaEsxTnPnicMetricsMonitorConfig builds it.</summary>
    public class ShaEsxTnPnicMetricsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Replaces ShaMonitorConfig.Validate instead of calling it, so the base messages are never
        /// produced for this type.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An Enable of false is a set value and passes; only null is reported.
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxTnPnicMetricsMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxTnPnicMetricsMonitorConfig."));
            }
            return results;
        }
    }
}
