/*
 * Base type of the DSCP indicator family. The enum names the kinds, and DscpBit and DscpValue
 * derive from this class and override Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DscpIndicator, as Initialize-DscpIndicator builds it.</summary>
    public class DscpIndicator
    {
        public enum IndicatorTypeEnum
        {
            DscpBit,
            DscpValue,
            Inner,
            Outer,
            Trusted
        }

        /// <summary>
        /// Nullable so that an unset kind can be told apart from DscpBit, the enum's zero value.
        /// Validate reports a null value as one result.
        /// </summary>
        public DscpIndicator.IndicatorTypeEnum? IndicatorType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IndicatorType == null)
            {
                results.Add(new ValidationResult("Property 'IndicatorType' is required for DscpIndicator."));
            }
            return results;
        }
    }
}
