/*
 * ShaSubMonitorConfig subtype that adds one optional check interval. It is valid whenever the
 * inherited ResourceType is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxObsrvInfraStatsMonitorConfig, as Initialize-ShaEsxObsrvInfraStatsMonitorConfig builds it.</summary>
    public class ShaEsxObsrvInfraStatsMonitorConfig : ShaSubMonitorConfig
    {
        /// <summary>
        /// No range is enforced: null, zero or any other long passes.
        /// </summary>
        public long? CheckInterval { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // This is the only check, so the result is either empty or holds one ResourceType
            // message.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxObsrvInfraStatsMonitorConfig."));
            }
            return results;
        }
    }
}
