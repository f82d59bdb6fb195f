/*
 * Adds a rule list to the IPSecVpnSession base and makes that list required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyBasedIPSecVpnSession, as Initialize-PolicyBasedIPSecVpnSession builds it.</summary>
    public class PolicyBasedIPSecVpnSession : IPSecVpnSession
    {
        public List<IPSecVpnRule> Rules { get; set; }

        /// <summary>
        /// Checks only Rules and does not call the base Validate, so the result holds at most one
        /// message. An empty rule list passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Rules == null)
            {
                results.Add(new ValidationResult("Property 'Rules' is required for PolicyBasedIPSecVpnSession."));
            }
            return results;
        }
    }
}
