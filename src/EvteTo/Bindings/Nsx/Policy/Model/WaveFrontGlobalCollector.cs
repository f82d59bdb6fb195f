/*
 * Adds an optional TracingPort to GlobalCollectorConfig, and Validate requires only the inherited
 * CollectorType and CollectorPort to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>WaveFrontGlobalCollector, as Initialize-WaveFrontGlobalCollector builds it.</summary>
    public class WaveFrontGlobalCollector : GlobalCollectorConfig
    {
        /// <summary>
        /// As a uint?, TracingPort cannot be negative, and Validate accepts null or any value the
        /// type can hold.
        /// </summary>
        public uint? TracingPort { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CollectorType == null)
            {
                results.Add(new ValidationResult("Property 'CollectorType' is required for WaveFrontGlobalCollector."));
            }
            if (CollectorPort == null)
            {
                results.Add(new ValidationResult("Property 'CollectorPort' is required for WaveFrontGlobalCollector."));
            }
            return results;
        }
    }
}
