/*
 * A sampling argument that samples at an interval; both the sampling type and the interval must be
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IntervalSampling, as Initialize-IntervalSampling builds it.</summary>
    public class IntervalSampling : SamplingArgument
    {
        /// <summary>
        /// Typed by the enum nested in SamplingArgument, and nullable so that Validate can report
        /// it as unset.
        /// </summary>
        public SamplingArgument.SamplingTypeEnum? SamplingType { get; set; }

        public long? SamplingInterval { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Null is the only failure, so an interval of 0 passes. If both are missing, two
            // messages result, with the type first.
            List<IValidationResult> results = new List<IValidationResult>();
            if (SamplingType == null)
            {
                results.Add(new ValidationResult("Property 'SamplingType' is required for IntervalSampling."));
            }
            if (SamplingInterval == null)
            {
                results.Add(new ValidationResult("Property 'SamplingInterval' is required for IntervalSampling."));
            }
            return results;
        }
    }
}
