/*
 * Wraps a ServiceInstanceEndpoint as a child policy config resource and requires that endpoint to
 * be assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildServiceInstanceEndpoint, as Initialize-ChildServiceInstanceEndpoint builds it.</summary>
    public class ChildServiceInstanceEndpoint : ChildPolicyConfigResource
    {
        public ServiceInstanceEndpoint ServiceInstanceEndpoint { get; set; }

        /// <summary>
        /// Returns one message when ServiceInstanceEndpoint is null and an empty list otherwise;
        /// the endpoint's own fields are not examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ServiceInstanceEndpoint == null)
            {
                results.Add(new ValidationResult("Property 'ServiceInstanceEndpoint' is required for ChildServiceInstanceEndpoint."));
            }
            return results;
        }
    }
}
