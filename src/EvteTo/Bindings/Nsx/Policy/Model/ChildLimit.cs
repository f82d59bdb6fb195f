/*
 * Wraps a single Limit in the child-resource envelope and requires it through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLimit, as Initialize-ChildLimit builds it.</summary>
    public class ChildLimit : ChildPolicyConfigResource
    {
        public Limit Limit { get; set; }

        /// <summary>
        /// Returns an empty list when Limit is set and one result when it is null; the base method,
        /// which returns nothing, is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Limit == null)
            {
                results.Add(new ValidationResult("Property 'Limit' is required for ChildLimit."));
            }
            return results;
        }
    }
}
