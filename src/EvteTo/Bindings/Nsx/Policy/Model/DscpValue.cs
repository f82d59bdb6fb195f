/*
 * A DscpIndicator subtype that carries a signed nullable DSCP value, and Validate requires
 * _DscpValue and the inherited IndicatorType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DscpValue, as Initialize-DscpValue builds it.</summary>
    public class DscpValue : DscpIndicator
    {
        public int? _DscpValue { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The checks run in this order, so with both properties unset the DscpValue result
            // comes before the IndicatorType one. Any non-null int passes, including 0 or a
            // negative value.
            if (_DscpValue == null)
            {
                results.Add(new ValidationResult("Property 'DscpValue' is required for DscpValue."));
            }
            if (IndicatorType == null)
            {
                results.Add(new ValidationResult("Property 'IndicatorType' is required for DscpValue."));
            }
            return results;
        }
    }
}
