/*
 * Pairs a string key with an InjectionValue, and both are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Injection, as Initialize-Injection builds it.</summary>
    public class Injection
    {
        public InjectionValue Value { get; set; }

        public string Key { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Checks only that each field is non-null. An empty Key passes, and the nested Value's
            // own Validate is not called, so a Value with no ResourceType still passes here.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for Injection."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for Injection."));
            }
            return results;
        }
    }
}
