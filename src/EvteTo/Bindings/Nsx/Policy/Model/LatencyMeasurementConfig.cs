/*
 * Wraps a single unsigned sampling rate, which Validate treats as required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LatencyMeasurementConfig, as Initialize-LatencyMeasurementConfig builds it.</summary>
    public class LatencyMeasurementConfig
    {
        public uint? SamplingRate { get; set; }

        /// <summary>
        /// Yields one result when SamplingRate is null; any set value passes, including 0, and uint
        /// rules out negative values.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SamplingRate == null)
            {
                results.Add(new ValidationResult("Property 'SamplingRate' is required for LatencyMeasurementConfig."));
            }
            return results;
        }
    }
}
