/*
 * Carries one IPSecVpnService as a child policy config resource and checks on validation only that
 * the payload is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPSecVpnService, as Initialize-ChildIPSecVpnService builds it.</summary>
    public class ChildIPSecVpnService : ChildPolicyConfigResource
    {
        public IPSecVpnService IPSecVpnService { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null is the only rejected value. The fields inside IPSecVpnService are not validated
            // by this method.
            if (IPSecVpnService == null)
            {
                results.Add(new ValidationResult("Property 'IPSecVpnService' is required for ChildIPSecVpnService."));
            }
            return results;
        }
    }
}
