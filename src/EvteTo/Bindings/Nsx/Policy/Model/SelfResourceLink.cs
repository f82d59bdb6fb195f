using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SelfResourceLink, as Initialize-SelfResourceLink builds it.</summary>
    public class SelfResourceLink
    {
        /// <summary>
        /// No properties here; always returns an empty list.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
