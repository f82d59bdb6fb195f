/*
 * Carries one PolicyBaseHostSwitchProfile alongside the inherited child-resource fields, and
 * Validate reports when that profile has not been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyBaseHostSwitchProfile, as Initialize-ChildPolicyBaseHostSwitchProfile builds it.</summary>
    public class ChildPolicyBaseHostSwitchProfile : ChildPolicyConfigResource
    {
        public PolicyBaseHostSwitchProfile PolicyBaseHostSwitchProfile { get; set; }

        /// <summary>
        /// Builds a fresh list per call with one required-property result for a null profile and
        /// none otherwise; the inherited fields and the profile's own contents are not examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyBaseHostSwitchProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyBaseHostSwitchProfile' is required for ChildPolicyBaseHostSwitchProfile."));
            }
            return results;
        }
    }
}
