/*
 * Holds a target type name and a list of nested child resources; Validate requires only the target
 * type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildResourceReference, as Initialize-ChildResourceReference builds it.</summary>
    public class ChildResourceReference : ChildPolicyConfigResource
    {
        public string TargetType { get; set; }

        /// <summary>
        /// This class does not validate the nested children, and a null or empty list passes.
        /// </summary>
        public List<ChildPolicyConfigResource> Children { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty string passes; only null adds the error.
            if (TargetType == null)
            {
                results.Add(new ValidationResult("Property 'TargetType' is required for ChildResourceReference."));
            }
            return results;
        }
    }
}
