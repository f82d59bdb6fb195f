/*
 * ShaMonitorConfig subtype with no additional state. It is valid once both inherited values,
 * Enable and ResourceType, are non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxTnTopologyMetricsMonitorConfig, as Initialize-ShaEsxTnTopologyMetricsMonitorConfig builds it.</summary>
    public class ShaEsxTnTopologyMetricsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Performs the same two checks as the base class, but names this class in each message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxTnTopologyMetricsMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxTnTopologyMetricsMonitorConfig."));
            }
            // For example, with both values null the list holds two messages, Enable first. With
            // both set, it is empty.
            return results;
        }
    }
}
