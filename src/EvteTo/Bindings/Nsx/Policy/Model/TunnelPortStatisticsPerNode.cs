/*
 * Holds two LogicalRouterPortCounters objects, Tx and Rx; Validate returns a new empty list
 * without validating them, so both may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TunnelPortStatisticsPerNode, as Initialize-TunnelPortStatisticsPerNode builds it.</summary>
    public class TunnelPortStatisticsPerNode
    {
        public LogicalRouterPortCounters Tx { get; set; }

        public LogicalRouterPortCounters Rx { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
