/*
 * ShaMonitorConfig subtype that adds no state. It reports a missing Enable or ResourceType under
 * its own name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxHealthMonitorConfig, as Initialize-ShaEsxHealthMonitorConfig builds it.</summary>
    public class ShaEsxHealthMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Does not chain to the base override, so it produces exactly one message for each missing
        /// field.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Nullable bool: null means unset and fails, while both true and false pass.
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxHealthMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxHealthMonitorConfig."));
            }
            return results;
        }
    }
}
