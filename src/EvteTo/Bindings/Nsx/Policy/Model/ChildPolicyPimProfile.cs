/*
 * Carries one PolicyPimProfile in a child config resource, and validation reports a missing
 * profile.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyPimProfile, as Initialize-ChildPolicyPimProfile builds it.</summary>
    public class ChildPolicyPimProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate flags a null value.
        /// </summary>
        public PolicyPimProfile PolicyPimProfile { get; set; }

        /// <summary>
        /// A fresh list is returned, empty when the profile is set and holding one entry when it is
        /// null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyPimProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyPimProfile' is required for ChildPolicyPimProfile."));
            }
            return results;
        }
    }
}
