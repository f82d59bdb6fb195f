/*
 * Has no properties, and Validate always returns a new empty list, so every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EdgeHostAffinityConfig, named by the Initialize cmdlets.</summary>
    public class EdgeHostAffinityConfig
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
