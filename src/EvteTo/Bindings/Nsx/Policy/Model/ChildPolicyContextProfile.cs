/*
 * Wraps one PolicyContextProfile in the child-resource envelope, and Validate requires that
 * profile.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyContextProfile, as Initialize-ChildPolicyContextProfile builds it.</summary>
    public class ChildPolicyContextProfile : ChildPolicyConfigResource
    {
        public PolicyContextProfile PolicyContextProfile { get; set; }

        /// <summary>
        /// Returns an empty list for a set profile and one required-property result for a null one;
        /// the base method and the profile's contents go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyContextProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyContextProfile' is required for ChildPolicyContextProfile."));
            }
            return results;
        }
    }
}
