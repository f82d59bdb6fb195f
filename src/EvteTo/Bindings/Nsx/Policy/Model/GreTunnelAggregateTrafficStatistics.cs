/*
 * Adds a tunnel policy path and a traffic summary to the aggregate tunnel statistics base, and
 * requires ResourceType on validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GreTunnelAggregateTrafficStatistics, as Initialize-GreTunnelAggregateTrafficStatistics builds it.</summary>
    public class GreTunnelAggregateTrafficStatistics : AggregateTunnelTrafficStatistics
    {
        public string TunnelPolicyPath { get; set; }

        public LogicalRouterPortStatisticsSummary TrafficSummary { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // ResourceType is inherited, not declared here. The override does not call
            // base.Validate, so only this one check decides the result.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for GreTunnelAggregateTrafficStatistics."));
            }
            return results;
        }
    }
}
