/*
 * Holds one IPSecVpnIkeProfile as a child policy config resource and reports an error on
 * validation if it is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPSecVpnIkeProfile, as Initialize-ChildIPSecVpnIkeProfile builds it.</summary>
    public class ChildIPSecVpnIkeProfile : ChildPolicyConfigResource
    {
        public IPSecVpnIkeProfile IPSecVpnIkeProfile { get; set; }

        /// <summary>
        /// Because base.Validate is not called, the result comes from this null check alone. Zero
        /// entries means the profile is set and one means it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IPSecVpnIkeProfile == null)
            {
                results.Add(new ValidationResult("Property 'IPSecVpnIkeProfile' is required for ChildIPSecVpnIkeProfile."));
            }
            return results;
        }
    }
}
