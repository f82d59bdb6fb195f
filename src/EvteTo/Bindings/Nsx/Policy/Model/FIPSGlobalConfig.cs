/*
 * Declares no properties; Validate always returns a new empty list, so every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FIPSGlobalConfig, as Initialize-FIPSGlobalConfig builds it.</summary>
    public class FIPSGlobalConfig
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
