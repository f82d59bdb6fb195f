/*
 * Derives from ShaSubMonitorConfig rather than ShaMonitorConfig and adds an optional check
 * interval. Validation requires only ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxObsrvDatapathTrafficStatsMonitorConfig, as Initialize-ShaEsxObsrvDatapathTrafficStatsMonitorConfig builds it.</summary>
    public class ShaEsxObsrvDatapathTrafficStatsMonitorConfig : ShaSubMonitorConfig
    {
        /// <summary>
        /// Nullable and never checked, so null, zero and negative values all pass Validate.
        /// </summary>
        public long? CheckInterval { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // ResourceType is inherited from ShaSubMonitorConfig. Unlike the ShaMonitorConfig
            // subtypes, no Enable check is made here.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxObsrvDatapathTrafficStatsMonitorConfig."));
            }
            return results;
        }
    }
}
