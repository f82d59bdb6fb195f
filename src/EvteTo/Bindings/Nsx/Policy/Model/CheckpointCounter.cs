/*
 * Has no properties, and Validate returns a new empty list on each call, so no instance fails
 * validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CheckpointCounter, as Initialize-CheckpointCounter builds it.</summary>
    public class CheckpointCounter
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
