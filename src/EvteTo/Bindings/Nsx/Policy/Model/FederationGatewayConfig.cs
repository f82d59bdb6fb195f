/*
 * Adds nothing to FederationConnectivityConfig but an override of Validate that returns its own
 * empty list without calling the base method.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FederationGatewayConfig, as Initialize-FederationGatewayConfig builds it.</summary>
    public class FederationGatewayConfig : FederationConnectivityConfig
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
