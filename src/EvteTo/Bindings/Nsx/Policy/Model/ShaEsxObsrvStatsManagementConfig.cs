/*
 * ShaMonitorConfig subtype adding one optional per-segment statistics flag. Validation covers only
 * the inherited Enable and ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxObsrvStatsManagementConfig, as Initialize-ShaEsxObsrvStatsManagementConfig builds it.</summary>
    public class ShaEsxObsrvStatsManagementConfig : ShaMonitorConfig
    {
        /// <summary>
        /// A nullable flag separate from Enable. Validate ignores it, so null passes.
        /// </summary>
        public bool? EnableEsxDatapathPerSegmentStats { get; set; }

        /// <summary>
        /// Overrides the base check without calling it. For example, with Enable false and
        /// ResourceType set, the list is empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxObsrvStatsManagementConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxObsrvStatsManagementConfig."));
            }
            return results;
        }
    }
}
