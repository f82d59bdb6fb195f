/*
 * Declares no properties of its own, and its virtual Validate always returns an empty list, so
 * every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GreTunnelEndpointStatusPerEdgeNode, as Initialize-GreTunnelEndpointStatusPerEdgeNode builds it.</summary>
    public class GreTunnelEndpointStatusPerEdgeNode
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
