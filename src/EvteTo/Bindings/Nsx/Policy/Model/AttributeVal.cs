/*
 * Holds a single optional key; Validate always returns an empty list, so a null key passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AttributeVal, as Initialize-AttributeVal builds it.</summary>
    public class AttributeVal
    {
        public string Key { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
