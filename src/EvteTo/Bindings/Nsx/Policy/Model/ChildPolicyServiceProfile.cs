/*
 * Carries a PolicyServiceProfile in a child config resource and checks on validation that it is
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyServiceProfile, as Initialize-ChildPolicyServiceProfile builds it.</summary>
    public class ChildPolicyServiceProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate accepts any non-null profile without looking inside it.
        /// </summary>
        public PolicyServiceProfile PolicyServiceProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null profile fails, which adds a single message naming the property.
            if (PolicyServiceProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyServiceProfile' is required for ChildPolicyServiceProfile."));
            }
            return results;
        }
    }
}
