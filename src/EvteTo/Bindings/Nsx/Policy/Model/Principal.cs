/*
 * Describes a principal as a list of key-value attributes, which Validate requires to be non-null.
 * An empty list passes, and the KeyValue entries themselves are not checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Principal, as Initialize-Principal builds it.</summary>
    public class Principal
    {
        public List<KeyValue> Attributes { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Attributes == null)
            {
                results.Add(new ValidationResult("Property 'Attributes' is required for Principal."));
            }
            return results;
        }
    }
}
