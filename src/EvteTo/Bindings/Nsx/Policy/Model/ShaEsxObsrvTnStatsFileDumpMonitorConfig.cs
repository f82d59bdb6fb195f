/*
 * ShaMonitorConfig subtype adding an optional interval and an optional disable-after value. It
 * validates only the inherited Enable and ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxObsrvTnStatsFileDumpMonitorConfig, as Initialize-ShaEsxObsrvTnStatsFileDumpMonitorConfig builds it.</summary>
    public class ShaEsxObsrvTnStatsFileDumpMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Unchecked nullable long: no minimum or maximum is applied.
        /// </summary>
        public long? CheckInterval { get; set; }

        /// <summary>
        /// Also unchecked, and no ordering relative to CheckInterval is enforced.
        /// </summary>
        public long? DisableAfter { get; set; }

        /// <summary>
        /// Does not call the base method. Both checks are repeated here under this class name.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxObsrvTnStatsFileDumpMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxObsrvTnStatsFileDumpMonitorConfig."));
            }
            return results;
        }
    }
}
