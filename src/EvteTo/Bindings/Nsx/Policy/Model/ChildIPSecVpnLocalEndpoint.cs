/*
 * Wraps one IPSecVpnLocalEndpoint as a child policy config resource whose validation requires that
 * the payload be supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPSecVpnLocalEndpoint, as Initialize-ChildIPSecVpnLocalEndpoint builds it.</summary>
    public class ChildIPSecVpnLocalEndpoint : ChildPolicyConfigResource
    {
        public IPSecVpnLocalEndpoint IPSecVpnLocalEndpoint { get; set; }

        /// <summary>
        /// A new list is built each time, so callers may change it freely. It is empty when
        /// IPSecVpnLocalEndpoint is non-null and otherwise holds one error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IPSecVpnLocalEndpoint == null)
            {
                results.Add(new ValidationResult("Property 'IPSecVpnLocalEndpoint' is required for ChildIPSecVpnLocalEndpoint."));
            }
            return results;
        }
    }
}
