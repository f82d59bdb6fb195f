/*
 * Declares no data properties, and its Validate returns a new empty list, so every instance counts
 * as valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyPoolUsage, as Initialize-PolicyPoolUsage builds it.</summary>
    public class PolicyPoolUsage
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
