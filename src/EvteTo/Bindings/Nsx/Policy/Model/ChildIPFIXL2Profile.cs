/*
 * Holds one IPFIXL2Profile as a child policy config resource whose only validation rule is that
 * the payload exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPFIXL2Profile, as Initialize-ChildIPFIXL2Profile builds it.</summary>
    public class ChildIPFIXL2Profile : ChildPolicyConfigResource
    {
        public IPFIXL2Profile IPFIXL2Profile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null IPFIXL2Profile is the only case reported. The profile's own fields are not
            // checked by this method.
            if (IPFIXL2Profile == null)
            {
                results.Add(new ValidationResult("Property 'IPFIXL2Profile' is required for ChildIPFIXL2Profile."));
            }
            return results;
        }
    }
}
