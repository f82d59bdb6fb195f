/*
 * Two nullable drop counters, one for rule-action drops and one for access-list drops. Validate
 * returns a new empty list, so null counts are accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBStatisticsCounter, as Initialize-LBStatisticsCounter builds it.</summary>
    public class LBStatisticsCounter
    {
        public long? DroppedSessionsByLbruleAction { get; set; }

        public long? DroppedPacketsByAccessList { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
