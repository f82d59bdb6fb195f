/*
 * Carries one LBServerSslProfile next to the inherited child-resource fields, and Validate only
 * requires the profile to be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBServerSslProfile, as Initialize-ChildLBServerSslProfile builds it.</summary>
    public class ChildLBServerSslProfile : ChildPolicyConfigResource
    {
        public LBServerSslProfile LBServerSslProfile { get; set; }

        /// <summary>
        /// Does not call the base method; a null profile adds the one result, and any set profile
        /// leaves the returned list empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBServerSslProfile == null)
            {
                results.Add(new ValidationResult("Property 'LBServerSslProfile' is required for ChildLBServerSslProfile."));
            }
            return results;
        }
    }
}
