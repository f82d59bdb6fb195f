/*
 * A DscpIndicator subtype that carries a DSCP bit as an unsigned nullable number, and Validate
 * requires both the inherited IndicatorType and _DscpBit.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DscpBit, as Initialize-DscpBit builds it.</summary>
    public class DscpBit : DscpIndicator
    {
        public uint? _DscpBit { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IndicatorType == null)
            {
                results.Add(new ValidationResult("Property 'IndicatorType' is required for DscpBit."));
            }
            // Only null fails, so 0 is accepted, and uint rules out negative values. With both
            // properties unset the list holds two results, IndicatorType first.
            if (_DscpBit == null)
            {
                results.Add(new ValidationResult("Property 'DscpBit' is required for DscpBit."));
            }
            return results;
        }
    }
}
