/*
 * Wraps a single statistics counter for a pool member. Validate returns an empty list, so
 * Statistics may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPoolMemberStatistics, as Initialize-LBPoolMemberStatistics builds it.</summary>
    public class LBPoolMemberStatistics
    {
        public LBStatisticsCounter Statistics { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
