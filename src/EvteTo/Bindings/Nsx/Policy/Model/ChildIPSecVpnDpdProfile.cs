/*
 * Carries one IPSecVpnDpdProfile as a child policy config resource, validating only that the
 * payload is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPSecVpnDpdProfile, as Initialize-ChildIPSecVpnDpdProfile builds it.</summary>
    public class ChildIPSecVpnDpdProfile : ChildPolicyConfigResource
    {
        public IPSecVpnDpdProfile IPSecVpnDpdProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is rejected. A non-null IPSecVpnDpdProfile passes here whatever its
            // contents, so nested checks must happen elsewhere.
            if (IPSecVpnDpdProfile == null)
            {
                results.Add(new ValidationResult("Property 'IPSecVpnDpdProfile' is required for ChildIPSecVpnDpdProfile."));
            }
            return results;
        }
    }
}
