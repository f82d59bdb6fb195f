/*
 * Wraps one EndpointRule as a child policy resource, and its validation checks only that the rule
 * has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildEndpointRule, as Initialize-ChildEndpointRule builds it.</summary>
    public class ChildEndpointRule : ChildPolicyConfigResource
    {
        public EndpointRule EndpointRule { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EndpointRule == null)
            {
                results.Add(new ValidationResult("Property 'EndpointRule' is required for ChildEndpointRule."));
            }
            // This returns an empty list for a set EndpointRule, or one required-property result
            // when it is null, so the count is zero or one.
            return results;
        }
    }
}
