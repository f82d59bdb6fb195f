/*
 * Describes an edge node's management interface as a network id plus a list of IP assignment
 * specs, and Validate requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportManagementInterface, as Initialize-PolicyEdgeTransportManagementInterface builds it.</summary>
    public class PolicyEdgeTransportManagementInterface
    {
        /// <summary>
        /// Validate needs this list to exist but not to hold entries, and it does not validate the
        /// specs inside.
        /// </summary>
        public List<PolicyIpAssignmentSpec> IpAssignmentSpecs { get; set; }

        public string NetworkId { get; set; }

        /// <summary>
        /// Checks IpAssignmentSpecs before NetworkId, so when both are unset the first message
        /// names IpAssignmentSpecs.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAssignmentSpecs == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentSpecs' is required for PolicyEdgeTransportManagementInterface."));
            }
            if (NetworkId == null)
            {
                results.Add(new ValidationResult("Property 'NetworkId' is required for PolicyEdgeTransportManagementInterface."));
            }
            return results;
        }
    }
}
