/*
 * Holds one PolicyCustomAttributes object with the inherited child-resource fields, and Validate
 * only checks that it is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyCustomAttributes, as Initialize-ChildPolicyCustomAttributes builds it.</summary>
    public class ChildPolicyCustomAttributes : ChildPolicyConfigResource
    {
        public PolicyCustomAttributes PolicyCustomAttributes { get; set; }

        /// <summary>
        /// Builds a new list per call, holding one result when the attributes are null and nothing
        /// otherwise, whatever they contain; the base method is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyCustomAttributes == null)
            {
                results.Add(new ValidationResult("Property 'PolicyCustomAttributes' is required for ChildPolicyCustomAttributes."));
            }
            return results;
        }
    }
}
