/*
 * Extends SamplingArgument with a match number and a sampling type, and Validate requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FirstNSampling, as Initialize-FirstNSampling builds it.</summary>
    public class FirstNSampling : SamplingArgument
    {
        public long? MatchNumber { get; set; }

        /// <summary>
        /// Typed with the enum nested in SamplingArgument but declared in this class.
        /// </summary>
        public SamplingArgument.SamplingTypeEnum? SamplingType { get; set; }

        /// <summary>
        /// A MatchNumber of zero or below is not rejected because only null is tested; both null
        /// gives two messages, MatchNumber first, and base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (MatchNumber == null)
            {
                results.Add(new ValidationResult("Property 'MatchNumber' is required for FirstNSampling."));
            }
            if (SamplingType == null)
            {
                results.Add(new ValidationResult("Property 'SamplingType' is required for FirstNSampling."));
            }
            return results;
        }
    }
}
