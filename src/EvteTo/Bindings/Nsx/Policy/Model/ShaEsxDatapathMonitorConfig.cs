/*
 * Monitor configuration subtype with no properties of its own. It is validated for the two
 * inherited required values.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxDatapathMonitorConfig, as Initialize-ShaEsxDatapathMonitorConfig builds it.</summary>
    public class ShaEsxDatapathMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Builds a new list on each call. An empty list means both inherited values are present.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxDatapathMonitorConfig."));
            }
            // Checks only that some ResourceType is set, so a value naming a different monitor
            // kind is still accepted.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxDatapathMonitorConfig."));
            }
            return results;
        }
    }
}
