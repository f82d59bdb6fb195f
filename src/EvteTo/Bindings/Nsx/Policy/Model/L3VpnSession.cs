/*
 * Records which of two L3 VPN session kinds an object is, policy-based or route-based, and checks
 * that a kind was chosen. Validate reports one result when ResourceType is unset and none
 * otherwise.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L3VpnSession, as Initialize-L3VpnSession builds it.</summary>
    public class L3VpnSession
    {
        public enum ResourceTypeEnum
        {
            PolicyBasedL3VpnSession,
            RouteBasedL3VpnSession
        }

        /// <summary>
        /// Nullable, so an unset kind is distinct from the first member, PolicyBasedL3VpnSession;
        /// null is the only value Validate rejects.
        /// </summary>
        public L3VpnSession.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L3VpnSession."));
            }
            return results;
        }
    }
}
