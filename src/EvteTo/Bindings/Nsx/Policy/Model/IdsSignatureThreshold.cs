/*
 * Describes an IDS signature threshold through TimePeriod, Count and a ThresholdType choice, and
 * Validate requires all three.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSignatureThreshold, as Initialize-IdsSignatureThreshold builds it.</summary>
    public class IdsSignatureThreshold
    {
        public enum ThresholdTypeEnum
        {
        }

        /// <summary>
        /// These are nullable longs. Only null is rejected, so zero or negative values pass
        /// Validate.
        /// </summary>
        public long? TimePeriod { get; set; }

        public long? Count { get; set; }

        public IdsSignatureThreshold.ThresholdTypeEnum? ThresholdType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // There is no early return: each missing value adds its own error. An empty instance
            // returns three, in order TimePeriod, Count, ThresholdType.
            if (TimePeriod == null)
            {
                results.Add(new ValidationResult("Property 'TimePeriod' is required for IdsSignatureThreshold."));
            }
            if (Count == null)
            {
                results.Add(new ValidationResult("Property 'Count' is required for IdsSignatureThreshold."));
            }
            if (ThresholdType == null)
            {
                results.Add(new ValidationResult("Property 'ThresholdType' is required for IdsSignatureThreshold."));
            }
            return results;
        }
    }
}
