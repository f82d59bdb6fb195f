/*
 * Wraps a RedirectionRule as a child policy config resource and reports a single error when that
 * rule is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRedirectionRule, as Initialize-ChildRedirectionRule builds it.</summary>
    public class ChildRedirectionRule : ChildPolicyConfigResource
    {
        public RedirectionRule RedirectionRule { get; set; }

        /// <summary>
        /// Each call allocates a new list, so results from separate calls never share state.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RedirectionRule == null)
            {
                results.Add(new ValidationResult("Property 'RedirectionRule' is required for ChildRedirectionRule."));
            }
            return results;
        }
    }
}
