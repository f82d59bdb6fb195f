/*
 * Has no properties, and Validate always returns a new empty list, so any instance passes
 * validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ResourceLink, as Initialize-ResourceLink builds it.</summary>
    public class ResourceLink
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
