/*
 * Declares no data, and its Validate returns a new empty list on every call, so every instance
 * passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyAlarmResource, named by the Initialize cmdlets.</summary>
    public class PolicyAlarmResource
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
