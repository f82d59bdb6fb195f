/*
 * Declares no properties of its own. Validate always returns a new empty list, and because it is
 * virtual it may be overridden.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NetworkInfo, named by the Initialize cmdlets.</summary>
    public class NetworkInfo
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
