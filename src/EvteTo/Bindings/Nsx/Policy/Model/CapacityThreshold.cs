/*
 * Represents one capacity threshold: a type name with minimum and maximum percentages held as
 * nullable decimals. Validate checks MaxThresholdPercentage, MinThresholdPercentage and
 * ThresholdType in that order and adds a message for each null one, so an empty object gives three
 * messages.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CapacityThreshold, as Initialize-CapacityThreshold builds it.</summary>
    public class CapacityThreshold
    {
        public decimal? MaxThresholdPercentage { get; set; }

        public decimal? MinThresholdPercentage { get; set; }

        public string ThresholdType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only presence is checked, so a minimum above the maximum, or a value outside 0 to
            // 100, passes.
            if (MaxThresholdPercentage == null)
            {
                results.Add(new ValidationResult("Property 'MaxThresholdPercentage' is required for CapacityThreshold."));
            }
            if (MinThresholdPercentage == null)
            {
                results.Add(new ValidationResult("Property 'MinThresholdPercentage' is required for CapacityThreshold."));
            }
            if (ThresholdType == null)
            {
                results.Add(new ValidationResult("Property 'ThresholdType' is required for CapacityThreshold."));
            }
            return results;
        }
    }
}
