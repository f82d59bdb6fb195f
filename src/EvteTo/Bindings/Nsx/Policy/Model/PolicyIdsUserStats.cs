/*
 * Declares no data properties. Validate always returns a new empty list, so no instance can fail
 * it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyIdsUserStats, as Initialize-PolicyIdsUserStats builds it.</summary>
    public class PolicyIdsUserStats
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
