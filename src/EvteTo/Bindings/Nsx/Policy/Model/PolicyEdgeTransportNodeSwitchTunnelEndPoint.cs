/*
 * Describes a tunnel endpoint by its IP assignment specs and an optional VLAN id.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNodeSwitchTunnelEndPoint, as Initialize-PolicyEdgeTransportNodeSwitchTunnelEndPoint builds it.</summary>
    public class PolicyEdgeTransportNodeSwitchTunnelEndPoint
    {
        public List<PolicyIpAssignmentSpec> IpAssignmentSpecs { get; set; }

        /// <summary>
        /// Unlike the Vlan on the remote tunnel endpoint config, this Vlan is optional, and
        /// Validate ignores it.
        /// </summary>
        public long? Vlan { get; set; }

        /// <summary>
        /// Adds one message when IpAssignmentSpecs is null; an empty list passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAssignmentSpecs == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentSpecs' is required for PolicyEdgeTransportNodeSwitchTunnelEndPoint."));
            }
            return results;
        }
    }
}
