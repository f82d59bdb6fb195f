/*
 * Wraps a SecurityFeatures object as a child policy config resource and requires it to be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSecurityFeatures, as Initialize-ChildSecurityFeatures builds it.</summary>
    public class ChildSecurityFeatures : ChildPolicyConfigResource
    {
        public SecurityFeatures SecurityFeatures { get; set; }

        /// <summary>
        /// Each call builds a new list; a null SecurityFeatures gives exactly one result, and a set
        /// one gives none.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SecurityFeatures == null)
            {
                results.Add(new ValidationResult("Property 'SecurityFeatures' is required for ChildSecurityFeatures."));
            }
            return results;
        }
    }
}
