/*
 * Base type for the monitor configurations. It holds an Enable flag and a ResourceType chosen from
 * a fixed enum, and Validate reports which of the two is unset. Subclasses such as
 * ShaEsxHealthMonitorConfig override Validate with the same two checks under their own names
 * instead of calling this one.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaMonitorConfig, as Initialize-ShaMonitorConfig builds it.</summary>
    public class ShaMonitorConfig
    {
        /// <summary>
        /// Lists the accepted monitor kinds. Nothing ties an instance's ResourceType to its runtime
        /// class, so a ShaEsxHealthMonitorConfig carrying ShaHardwareUsageMonitorConfig still
        /// validates.
        /// </summary>
        public enum ResourceTypeEnum
        {
            /// <summary>
            /// Members take the default values 0, 1, 2 and so on in declaration order, so
            /// reordering them changes their numeric values.
            /// </summary>
            ShaVodapAlarmMonitorConfig,
            ShaUaMetricMonitorConfig,
            ShaEdgeVodap20secMonitorConfig,
            ShaEdgeVodap5minMonitorConfig,
            ShaEdgeVodapAdvancedMetricsMonitorConfig,
            ShaEsxDatapathMonitorConfig,
            ShaEsxHealthMonitorConfig,
            ShaEsxObsrvAlarmsMonitorConfig,
            ShaEsxObsrvSegmentStatsFileDumpMonitorConfig,
            ShaEsxObsrvStatsManagementConfig,
            ShaEsxObsrvStatsMonitorConfig,
            ShaEsxObsrvTnStatsFileDumpMonitorConfig,
            ShaEsxResourceMonitorConfig,
            ShaEsxTnMetricsMonitorConfig,
            ShaEsxTnPnicMetricsMonitorConfig,
            ShaEsxTnTopologyMetricsMonitorConfig,
            ShaEsxTnVmknicMetricsMonitorConfig,
            ShaEsxTnVnicMetricsMonitorConfig,
            ShaHardwareUsageMonitorConfig
        }

        /// <summary>
        /// Nullable so that unset can be told apart from false. Only null fails validation.
        /// </summary>
        public bool? Enable { get; set; }

        /// <summary>
        /// Nullable enum: null is reported as missing, and any member passes.
        /// </summary>
        public ShaMonitorConfig.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaMonitorConfig."));
            }
            // Holds at most two messages, Enable first. An empty list means both values are set.
            return results;
        }
    }
}
