/*
 * Extends HighPerformanceConfig with a list of driver strings, and Validate checks only the
 * inherited HighPerformanceConfigType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DriverConfig, as Initialize-DriverConfig builds it.</summary>
    public class DriverConfig : HighPerformanceConfig
    {
        public List<string> DriverInfo { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // HighPerformanceConfigType comes from the base class. A null DriverInfo does not
            // fail, and base.Validate is not called, so this list is the whole result.
            if (HighPerformanceConfigType == null)
            {
                results.Add(new ValidationResult("Property 'HighPerformanceConfigType' is required for DriverConfig."));
            }
            return results;
        }
    }
}
