/*
 * Adds no properties to HighPerformanceConfig and overrides Validate to require the inherited
 * HighPerformanceConfigType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AdvancedConfig, as Initialize-AdvancedConfig builds it.</summary>
    public class AdvancedConfig : HighPerformanceConfig
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // No other inherited field is checked, because base.Validate is not called.
            if (HighPerformanceConfigType == null)
            {
                results.Add(new ValidationResult("Property 'HighPerformanceConfigType' is required for AdvancedConfig."));
            }
            return results;
        }
    }
}
