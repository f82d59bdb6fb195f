/*
 * Adds nothing to ShaMonitorConfig except a Validate override that puts this type's name in its
 * messages.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEdgeVodap5minMonitorConfig, as Initialize-ShaEdgeVodap5minMonitorConfig builds it.</summary>
    public class ShaEdgeVodap5minMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Overrides the base check rather than extending it, so changes to
        /// ShaMonitorConfig.Validate do not reach this class.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An Enable of false passes; only null is reported.
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEdgeVodap5minMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEdgeVodap5minMonitorConfig."));
            }
            return results;
        }
    }
}
