/*
 * Carries one LBClientSslProfile alongside the child-resource fields inherited from
 * ChildPolicyConfigResource, and Validate requires that profile.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBClientSslProfile, as Initialize-ChildLBClientSslProfile builds it.</summary>
    public class ChildLBClientSslProfile : ChildPolicyConfigResource
    {
        public LBClientSslProfile LBClientSslProfile { get; set; }

        /// <summary>
        /// Runs only a null test: an unset profile yields one result and a set profile an empty
        /// list, whatever its own settings hold.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBClientSslProfile == null)
            {
                results.Add(new ValidationResult("Property 'LBClientSslProfile' is required for ChildLBClientSslProfile."));
            }
            return results;
        }
    }
}
