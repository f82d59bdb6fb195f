/*
 * Has no properties of its own, and its Validate always returns a new empty list, so nothing
 * fails.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EnforcedStatusPerScopeNsxT, as Initialize-EnforcedStatusPerScopeNsxT builds it.</summary>
    public class EnforcedStatusPerScopeNsxT
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
