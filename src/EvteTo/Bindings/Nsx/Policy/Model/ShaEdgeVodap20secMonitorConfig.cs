/*
 * Monitor configuration subtype that adds no properties. It repeats the base Enable and
 * ResourceType checks, with its own type name in the messages.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEdgeVodap20secMonitorConfig, as Initialize-ShaEdgeVodap20secMonitorConfig builds it.</summary>
    public class ShaEdgeVodap20secMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Does not call the base Validate, so each check is written out again here. ResourceType
        /// only has to be set: any enum member passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEdgeVodap20secMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEdgeVodap20secMonitorConfig."));
            }
            return results;
        }
    }
}
