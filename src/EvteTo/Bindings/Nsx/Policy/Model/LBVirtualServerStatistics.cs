/*
 * Runtime statistics for a virtual server: an alarm, a resource type and an LBStatisticsCounter.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBVirtualServerStatistics, as Initialize-LBVirtualServerStatistics builds it.</summary>
    public class LBVirtualServerStatistics
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public string ResourceType { get; set; }

        public LBStatisticsCounter Statistics { get; set; }

        /// <summary>
        /// Reports one message when ResourceType is null and none otherwise. Alarm and Statistics
        /// are not checked, and a null Statistics is accepted.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBVirtualServerStatistics."));
            }
            return results;
        }
    }
}
