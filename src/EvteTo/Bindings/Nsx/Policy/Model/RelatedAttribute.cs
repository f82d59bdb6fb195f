/*
 * Names one related attribute by a string and requires that string to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RelatedAttribute, as Initialize-RelatedAttribute builds it.</summary>
    public class RelatedAttribute
    {
        public string Attribute { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails. An empty string passes and yields no result, and the name is not
            // checked for format.
            if (Attribute == null)
            {
                results.Add(new ValidationResult("Property 'Attribute' is required for RelatedAttribute."));
            }
            return results;
        }
    }
}
