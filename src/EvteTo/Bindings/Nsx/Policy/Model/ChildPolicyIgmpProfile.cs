/*
 * Wraps one PolicyIgmpProfile as a child config resource whose validation checks only that it is
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyIgmpProfile, as Initialize-ChildPolicyIgmpProfile builds it.</summary>
    public class ChildPolicyIgmpProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value causes one error.
        /// </summary>
        public PolicyIgmpProfile PolicyIgmpProfile { get; set; }

        /// <summary>
        /// Returns an empty list for a set profile and one message otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyIgmpProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyIgmpProfile' is required for ChildPolicyIgmpProfile."));
            }
            return results;
        }
    }
}
