/*
 * Holds one IPSecVpnSession as a child policy config resource and flags it as required when
 * validated.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPSecVpnSession, as Initialize-ChildIPSecVpnSession builds it.</summary>
    public class ChildIPSecVpnSession : ChildPolicyConfigResource
    {
        public IPSecVpnSession IPSecVpnSession { get; set; }

        /// <summary>
        /// Does not call base.Validate, so only the null check below contributes. A set session
        /// yields an empty list and a null one yields exactly one error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IPSecVpnSession == null)
            {
                results.Add(new ValidationResult("Property 'IPSecVpnSession' is required for ChildIPSecVpnSession."));
            }
            return results;
        }
    }
}
