/*
 * Declares no properties and a virtual Validate returning an empty list; FederationGatewayConfig
 * derives from it and overrides that method.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FederationConnectivityConfig, as Initialize-FederationConnectivityConfig builds it.</summary>
    public class FederationConnectivityConfig
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
