/*
 * Wraps one GatewayConnection as a child policy resource, and its validation checks only that the
 * connection has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGatewayConnection, as Initialize-ChildGatewayConnection builds it.</summary>
    public class ChildGatewayConnection : ChildPolicyConfigResource
    {
        public GatewayConnection GatewayConnection { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GatewayConnection == null)
            {
                results.Add(new ValidationResult("Property 'GatewayConnection' is required for ChildGatewayConnection."));
            }
            // This returns an empty list for a set GatewayConnection, or one required-property
            // result when it is null; the connection's fields are not checked.
            return results;
        }
    }
}
