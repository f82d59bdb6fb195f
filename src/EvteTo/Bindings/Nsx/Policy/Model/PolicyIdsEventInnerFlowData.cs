/*
 * Declares no data properties, and Validate always returns a new empty list, so every instance
 * passes validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyIdsEventInnerFlowData, as Initialize-PolicyIdsEventInnerFlowData builds it.</summary>
    public class PolicyIdsEventInnerFlowData
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
