/*
 * Describes an IDS signature rate filter with three long values, Timeout, TimePeriod and Count,
 * and an optional NewAction. Validate requires the three numbers but not the action.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSignatureRateFilter, as Initialize-IdsSignatureRateFilter builds it.</summary>
    public class IdsSignatureRateFilter
    {
        public enum NewActionEnum
        {
        }

        /// <summary>
        /// The values are nullable longs, and Validate tests only for null, so zero and negative
        /// numbers pass.
        /// </summary>
        public long? Timeout { get; set; }

        public long? TimePeriod { get; set; }

        public long? Count { get; set; }

        public IdsSignatureRateFilter.NewActionEnum? NewAction { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks run in order Timeout, TimePeriod, Count, and each adds its own error, so an
            // empty instance returns three.
            if (Timeout == null)
            {
                results.Add(new ValidationResult("Property 'Timeout' is required for IdsSignatureRateFilter."));
            }
            if (TimePeriod == null)
            {
                results.Add(new ValidationResult("Property 'TimePeriod' is required for IdsSignatureRateFilter."));
            }
            if (Count == null)
            {
                results.Add(new ValidationResult("Property 'Count' is required for IdsSignatureRateFilter."));
            }
            return results;
        }
    }
}
