/*
 * Holds one IdsRule as a child policy config resource and requires on validation that the rule be
 * supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsRule, as Initialize-ChildIdsRule builds it.</summary>
    public class ChildIdsRule : ChildPolicyConfigResource
    {
        public IdsRule IdsRule { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is rejected. A non-null IdsRule passes here regardless of its contents.
            if (IdsRule == null)
            {
                results.Add(new ValidationResult("Property 'IdsRule' is required for ChildIdsRule."));
            }
            return results;
        }
    }
}
