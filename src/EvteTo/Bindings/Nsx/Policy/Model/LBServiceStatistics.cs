/*
 * Runtime statistics for a load-balancer service that add an alarm, a resource type and an
 * LBServiceStatisticsCounter to PolicyRuntimeInfoPerEP; only ResourceType is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServiceStatistics, as Initialize-LBServiceStatistics builds it.</summary>
    public class LBServiceStatistics : PolicyRuntimeInfoPerEP
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public string ResourceType { get; set; }

        public LBServiceStatisticsCounter Statistics { get; set; }

        /// <summary>
        /// Replaces the base check rather than adding to it: the base Validate is not called, so at
        /// most one message comes back.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBServiceStatistics."));
            }
            return results;
        }
    }
}
