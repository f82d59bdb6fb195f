/*
 * Declares no data properties, and Validate always returns a new empty list, so every instance
 * passes validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyIdsEventFlowData, as Initialize-PolicyIdsEventFlowData builds it.</summary>
    public class PolicyIdsEventFlowData
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
