/*
 * ShaMonitorConfig subtype adding an optional check interval and an agent memory threshold held as
 * a string. Only the inherited Enable and ResourceType are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxResourceMonitorConfig, as Initialize-ShaEsxResourceMonitorConfig builds it.</summary>
    public class ShaEsxResourceMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Nullable and never range-checked by Validate.
        /// </summary>
        public long? CheckInterval { get; set; }

        /// <summary>
        /// Held as a string, so no numeric range is enforced, and Validate does not read it.
        /// </summary>
        public string AgentMemoryThreshold { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxResourceMonitorConfig."));
            }
            // Checks presence only. Any ResourceTypeEnum member, including one naming another
            // monitor kind, is accepted.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxResourceMonitorConfig."));
            }
            return results;
        }
    }
}
