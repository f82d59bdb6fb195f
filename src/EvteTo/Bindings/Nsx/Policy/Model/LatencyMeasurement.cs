/*
 * Holds latency measurement switches and a sampling rate; Validate requires only Enabled, so the
 * other two may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LatencyMeasurement, as Initialize-LatencyMeasurement builds it.</summary>
    public class LatencyMeasurement
    {
        public bool? FullNetworkPathLatency { get; set; }

        public bool? Enabled { get; set; }

        /// <summary>
        /// The type is unsigned, so a negative sampling rate cannot be stored; zero is accepted
        /// because nothing checks the range.
        /// </summary>
        public uint? SamplingRate { get; set; }

        /// <summary>
        /// Returns one result when Enabled is null and an empty list otherwise; false counts as
        /// set.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for LatencyMeasurement."));
            }
            return results;
        }
    }
}
