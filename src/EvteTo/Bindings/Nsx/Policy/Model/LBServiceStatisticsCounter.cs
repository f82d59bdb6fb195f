/*
 * Counter type with no fields of its own; Validate returns a new empty list on every call.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServiceStatisticsCounter, as Initialize-LBServiceStatisticsCounter builds it.</summary>
    public class LBServiceStatisticsCounter
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
