/*
 * Carries one optional threshold. Validate always returns a new empty list, so null, zero or a
 * negative number all pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StandbyRelocationConfig, as Initialize-StandbyRelocationConfig builds it.</summary>
    public class StandbyRelocationConfig
    {
        public long? StandbyRelocationThreshold { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
