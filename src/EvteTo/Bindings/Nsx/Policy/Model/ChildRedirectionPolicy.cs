/*
 * Wraps a RedirectionPolicy as a child policy config resource whose only validation rule is that
 * the policy is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRedirectionPolicy, as Initialize-ChildRedirectionPolicy builds it.</summary>
    public class ChildRedirectionPolicy : ChildPolicyConfigResource
    {
        public RedirectionPolicy RedirectionPolicy { get; set; }

        /// <summary>
        /// Nothing inside the wrapped policy is inspected; only a null reference produces an error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RedirectionPolicy == null)
            {
                results.Add(new ValidationResult("Property 'RedirectionPolicy' is required for ChildRedirectionPolicy."));
            }
            return results;
        }
    }
}
