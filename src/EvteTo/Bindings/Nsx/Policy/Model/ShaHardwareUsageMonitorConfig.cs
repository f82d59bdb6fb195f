/*
 * ShaMonitorConfig subtype with no additional fields. Validation checks only the inherited Enable
 * and ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaHardwareUsageMonitorConfig, as Initialize-ShaHardwareUsageMonitorConfig builds it.</summary>
    public class ShaHardwareUsageMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Re-implements the base checks without calling the base, so messages name this class.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaHardwareUsageMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaHardwareUsageMonitorConfig."));
            }
            // Returns zero, one or two messages. An empty list means both required values are set.
            return results;
        }
    }
}
