/*
 * Configures a remote tunnel endpoint with a VLAN id, IP assignment specs and an optional named
 * teaming policy.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNodeRtepConfig, as Initialize-PolicyEdgeTransportNodeRtepConfig builds it.</summary>
    public class PolicyEdgeTransportNodeRtepConfig
    {
        public List<PolicyIpAssignmentSpec> IpAssignmentSpecs { get; set; }

        public string NamedTeamingPolicy { get; set; }

        /// <summary>
        /// A nullable long: Validate requires a value but sets no range, so 0 or a negative number
        /// passes.
        /// </summary>
        public long? Vlan { get; set; }

        /// <summary>
        /// Adds one message when Vlan is null; IpAssignmentSpecs may stay null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Vlan == null)
            {
                results.Add(new ValidationResult("Property 'Vlan' is required for PolicyEdgeTransportNodeRtepConfig."));
            }
            return results;
        }
    }
}
