/*
 * Wraps one GatewayQosProfile as a child policy resource, and its validation checks only that the
 * profile has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGatewayQosProfile, as Initialize-ChildGatewayQosProfile builds it.</summary>
    public class ChildGatewayQosProfile : ChildPolicyConfigResource
    {
        public GatewayQosProfile GatewayQosProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GatewayQosProfile == null)
            {
                results.Add(new ValidationResult("Property 'GatewayQosProfile' is required for ChildGatewayQosProfile."));
            }
            // This returns an empty list, never null, for a set GatewayQosProfile, and a single
            // required-property result when it is null.
            return results;
        }
    }
}
