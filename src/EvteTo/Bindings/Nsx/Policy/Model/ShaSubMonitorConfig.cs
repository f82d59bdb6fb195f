/*
 * Pairs an optional enable flag with a required resource kind chosen from a fixed enum. Validate
 * reports only a missing ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaSubMonitorConfig, as Initialize-ShaSubMonitorConfig builds it.</summary>
    public class ShaSubMonitorConfig
    {
        /// <summary>
        /// The four named kinds are the only named values this property can take; null means no
        /// kind was chosen and fails validation.
        /// </summary>
        public enum ResourceTypeEnum
        {
            ShaVodapAlarmMonitorConfig,
            ShaUaMetricMonitorConfig,
            ShaEsxObsrvDatapathTrafficStatsMonitorConfig,
            ShaEsxObsrvInfraStatsMonitorConfig
        }

        public bool? Enable { get; set; }

        public ShaSubMonitorConfig.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Enable is not checked, so null, true and false all pass as long as ResourceType holds a
        /// value.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaSubMonitorConfig."));
            }
            return results;
        }
    }
}
