/*
 * Carries one TlsProfile as a child policy configuration resource and uses Validate to flag a
 * missing profile.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTlsProfile, as Initialize-ChildTlsProfile builds it.</summary>
    public class ChildTlsProfile : ChildPolicyConfigResource
    {
        public TlsProfile TlsProfile { get; set; }

        /// <summary>
        /// Returns a new list per call: empty when TlsProfile is set, or one message naming
        /// TlsProfile when it is null. Nothing inside the profile is examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsProfile == null)
            {
                results.Add(new ValidationResult("Property 'TlsProfile' is required for ChildTlsProfile."));
            }
            return results;
        }
    }
}
