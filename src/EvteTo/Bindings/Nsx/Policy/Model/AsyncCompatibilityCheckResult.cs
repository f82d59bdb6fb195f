/*
 * Has no properties, and Validate returns a new empty list on every call, so any instance is
 * valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AsyncCompatibilityCheckResult, as Initialize-AsyncCompatibilityCheckResult builds it.</summary>
    public class AsyncCompatibilityCheckResult
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
