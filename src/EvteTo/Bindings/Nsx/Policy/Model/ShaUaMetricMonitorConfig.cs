/*
 * Extends ShaMonitorConfig and overrides Validate with checks on two inherited properties, Enable
 * and ResourceType. It adds nothing else.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaUaMetricMonitorConfig, as Initialize-ShaUaMetricMonitorConfig builds it.</summary>
    public class ShaUaMetricMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Each null property adds one result, Enable first. Enable set to false passes. Because
        /// the override does not call the base method, these two checks are the only ones reported
        /// for this type.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaUaMetricMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaUaMetricMonitorConfig."));
            }
            return results;
        }
    }
}
