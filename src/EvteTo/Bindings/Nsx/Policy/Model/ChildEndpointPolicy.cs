/*
 * Wraps one EndpointPolicy as a child policy resource, and its validation checks only that the
 * policy has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildEndpointPolicy, as Initialize-ChildEndpointPolicy builds it.</summary>
    public class ChildEndpointPolicy : ChildPolicyConfigResource
    {
        public EndpointPolicy EndpointPolicy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EndpointPolicy == null)
            {
                results.Add(new ValidationResult("Property 'EndpointPolicy' is required for ChildEndpointPolicy."));
            }
            // The list is empty when EndpointPolicy is present, and holds exactly one result when
            // it is null; the policy's contents are not checked.
            return results;
        }
    }
}
