/*
 * Extends Source with a resource pointer and requires both that pointer and the inherited
 * ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ApiRequestBody, as Initialize-ApiRequestBody builds it.</summary>
    public class ApiRequestBody : Source
    {
        public string ResourcePointer { get; set; }

        /// <summary>
        /// ResourceType is declared on Source, not here. This override runs its own two checks
        /// instead of calling base.Validate, giving up to two messages, ResourcePointer first.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourcePointer == null)
            {
                results.Add(new ValidationResult("Property 'ResourcePointer' is required for ApiRequestBody."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ApiRequestBody."));
            }
            return results;
        }
    }
}
