/*
 * Extends HighPerformanceConfig with optional uplink ring sizes; Validate requires only the
 * inherited HighPerformanceConfigType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MiscConfig, as Initialize-MiscConfig builds it.</summary>
    public class MiscConfig : HighPerformanceConfig
    {
        public int? UplinkTxRingSize { get; set; }

        public int? UplinkRxRingSize { get; set; }

        /// <summary>
        /// The ring sizes are nullable and are neither required nor range-checked, so zero or
        /// negative values pass. A null type yields exactly one message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HighPerformanceConfigType == null)
            {
                results.Add(new ValidationResult("Property 'HighPerformanceConfigType' is required for MiscConfig."));
            }
            return results;
        }
    }
}
