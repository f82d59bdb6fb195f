/*
 * Wraps one IPSecVpnTunnelProfile as a child policy config resource whose single validation rule
 * is that the payload exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPSecVpnTunnelProfile, as Initialize-ChildIPSecVpnTunnelProfile builds it.</summary>
    public class ChildIPSecVpnTunnelProfile : ChildPolicyConfigResource
    {
        public IPSecVpnTunnelProfile IPSecVpnTunnelProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null IPSecVpnTunnelProfile produces a result. A non-null profile passes here
            // without any look at its own fields.
            if (IPSecVpnTunnelProfile == null)
            {
                results.Add(new ValidationResult("Property 'IPSecVpnTunnelProfile' is required for ChildIPSecVpnTunnelProfile."));
            }
            return results;
        }
    }
}
