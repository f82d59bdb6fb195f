/*
 * Wraps a SecurityStrategy as a child policy config resource whose only validation rule is that
 * the strategy is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSecurityStrategy, as Initialize-ChildSecurityStrategy builds it.</summary>
    public class ChildSecurityStrategy : ChildPolicyConfigResource
    {
        public SecurityStrategy SecurityStrategy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null adds one error, and an assigned strategy passes without its contents being
            // checked.
            if (SecurityStrategy == null)
            {
                results.Add(new ValidationResult("Property 'SecurityStrategy' is required for ChildSecurityStrategy."));
            }
            return results;
        }
    }
}
