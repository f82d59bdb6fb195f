/*
 * ShaMonitorConfig subtype adding four optional settings: an interval, a segment list held as one
 * string, a disable-after value and a backup count. Only the inherited Enable and ResourceType are
 * required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxObsrvSegmentStatsFileDumpMonitorConfig, as Initialize-ShaEsxObsrvSegmentStatsFileDumpMonitorConfig builds it.</summary>
    public class ShaEsxObsrvSegmentStatsFileDumpMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// This and the other added long values are nullable and unchecked, so no range or sign
        /// limit applies to them.
        /// </summary>
        public long? CheckInterval { get; set; }

        /// <summary>
        /// A single string rather than a list. Its format is not parsed or checked here.
        /// </summary>
        public string SegmentList { get; set; }

        public long? DisableAfter { get; set; }

        public long? FileDumpBackupCountDpSegmentStats { get; set; }

        /// <summary>
        /// Validates only inherited properties. The four settings added here may all be null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxObsrvSegmentStatsFileDumpMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxObsrvSegmentStatsFileDumpMonitorConfig."));
            }
            return results;
        }
    }
}
