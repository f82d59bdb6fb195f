/*
 * Represents a request parameter that carries only a ResourceType string, and Validate reports
 * when that string is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyRequestParameter, as Initialize-PolicyRequestParameter builds it.</summary>
    public class PolicyRequestParameter
    {
        public string ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, so an empty or unrecognised string passes. A null value gives
            // exactly one message.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyRequestParameter."));
            }
            return results;
        }
    }
}
