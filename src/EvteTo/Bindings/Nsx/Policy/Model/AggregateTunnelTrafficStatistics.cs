/*
 * Carries a nullable ResourceType whose only value is GreTunnelAggregateTrafficStatistics.
 * Validate always returns an empty list, even when ResourceType is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AggregateTunnelTrafficStatistics, named by the Initialize cmdlets.</summary>
    public class AggregateTunnelTrafficStatistics
    {
        public enum ResourceTypeEnum
        {
            GreTunnelAggregateTrafficStatistics
        }

        public AggregateTunnelTrafficStatistics.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
