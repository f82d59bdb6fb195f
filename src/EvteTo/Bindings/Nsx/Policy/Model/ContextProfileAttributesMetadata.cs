using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ContextProfileAttributesMetadata, as Initialize-ContextProfileAttributesMetadata builds it.</summary>
    public class ContextProfileAttributesMetadata
    {
        public string Value { get; set; }

        public string Key { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Value and Key are both required, and each is tested on its own. A pair with neither
            // set yields two messages, Value first.
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for ContextProfileAttributesMetadata."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for ContextProfileAttributesMetadata."));
            }
            return results;
        }
    }
}
