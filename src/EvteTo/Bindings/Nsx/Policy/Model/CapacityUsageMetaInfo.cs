/*
 * Holds a last-updated timestamp and minimum and maximum global threshold percentages, all three
 * required. Validate checks them in that order and adds one message per null field, so an object
 * with only the timestamp set yields two messages.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CapacityUsageMetaInfo, as Initialize-CapacityUsageMetaInfo builds it.</summary>
    public class CapacityUsageMetaInfo
    {
        /// <summary>
        /// A long with no unit stated here; Validate only checks that it is set, so zero passes.
        /// </summary>
        public long? LastUpdatedTimestamp { get; set; }

        public decimal? MinGlobalThresholdPercentage { get; set; }

        public decimal? MaxGlobalThresholdPercentage { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LastUpdatedTimestamp == null)
            {
                results.Add(new ValidationResult("Property 'LastUpdatedTimestamp' is required for CapacityUsageMetaInfo."));
            }
            if (MinGlobalThresholdPercentage == null)
            {
                results.Add(new ValidationResult("Property 'MinGlobalThresholdPercentage' is required for CapacityUsageMetaInfo."));
            }
            if (MaxGlobalThresholdPercentage == null)
            {
                results.Add(new ValidationResult("Property 'MaxGlobalThresholdPercentage' is required for CapacityUsageMetaInfo."));
            }
            return results;
        }
    }
}
