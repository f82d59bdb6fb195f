/*
 * Has no properties of its own, and its Validate returns a fresh empty list, so validating it
 * never yields a message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CheckpointCounterResult, as Initialize-CheckpointCounterResult builds it.</summary>
    public class CheckpointCounterResult
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
