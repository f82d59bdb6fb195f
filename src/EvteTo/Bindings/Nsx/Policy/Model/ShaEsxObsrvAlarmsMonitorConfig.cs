/*
 * ShaMonitorConfig subtype with no added fields. It validates only the inherited Enable flag and
 * ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxObsrvAlarmsMonitorConfig, as Initialize-ShaEsxObsrvAlarmsMonitorConfig builds it.</summary>
    public class ShaEsxObsrvAlarmsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Repeats the base class's two null checks here, so the messages carry this class name
        /// rather than ShaMonitorConfig.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxObsrvAlarmsMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxObsrvAlarmsMonitorConfig."));
            }
            // For example, with Enable true and ResourceType null, the result holds one message
            // about ResourceType.
            return results;
        }
    }
}
