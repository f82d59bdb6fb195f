/*
 * Wraps a single token string in a query body. Validate returns an empty list, so a null token is
 * accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RegTokenQuery, as Initialize-RegTokenQuery builds it.</summary>
    public class RegTokenQuery
    {
        public string Token { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
