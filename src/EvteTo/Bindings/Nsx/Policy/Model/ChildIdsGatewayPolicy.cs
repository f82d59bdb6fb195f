/*
 * Carries one IdsGatewayPolicy as a child policy config resource and checks on validation that the
 * payload was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsGatewayPolicy, as Initialize-ChildIdsGatewayPolicy builds it.</summary>
    public class ChildIdsGatewayPolicy : ChildPolicyConfigResource
    {
        public IdsGatewayPolicy IdsGatewayPolicy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is reported. The rules inside IdsGatewayPolicy are not validated here, so
            // a non-null but empty policy still passes this method.
            if (IdsGatewayPolicy == null)
            {
                results.Add(new ValidationResult("Property 'IdsGatewayPolicy' is required for ChildIdsGatewayPolicy."));
            }
            return results;
        }
    }
}
