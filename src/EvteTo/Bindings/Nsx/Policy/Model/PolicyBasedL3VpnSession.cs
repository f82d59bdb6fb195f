/*
 * Adds a list of L3VPN rules to the L3VpnSession base.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyBasedL3VpnSession, as Initialize-PolicyBasedL3VpnSession builds it.</summary>
    public class PolicyBasedL3VpnSession : L3VpnSession
    {
        public List<L3VpnRule> Rules { get; set; }

        /// <summary>
        /// Reports a message only when the inherited ResourceType is null. Rules is not checked and
        /// the base Validate is not called, so at most one message comes back.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyBasedL3VpnSession."));
            }
            return results;
        }
    }
}
