/*
 * Declares no properties; Validate always returns an empty list, so every instance is valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LogicalRouterPortCounters, named by the Initialize cmdlets.</summary>
    public class LogicalRouterPortCounters
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
