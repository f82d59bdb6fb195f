/*
 * Wraps a list of FilterRequest entries. Validate always returns a new empty list, so Filters may
 * be null, empty or hold any entries.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyIdsEventDataRequest, as Initialize-PolicyIdsEventDataRequest builds it.</summary>
    public class PolicyIdsEventDataRequest
    {
        public List<FilterRequest> Filters { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
