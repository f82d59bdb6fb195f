/*
 * Wraps one GatewayPolicy as a child policy resource, and its validation checks only that the
 * policy has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGatewayPolicy, as Initialize-ChildGatewayPolicy builds it.</summary>
    public class ChildGatewayPolicy : ChildPolicyConfigResource
    {
        public GatewayPolicy GatewayPolicy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GatewayPolicy == null)
            {
                results.Add(new ValidationResult("Property 'GatewayPolicy' is required for ChildGatewayPolicy."));
            }
            // The list is empty when GatewayPolicy is assigned, and holds exactly one result when
            // it is null, so its count is never above one.
            return results;
        }
    }
}
