/*
 * Wraps one PolicyVtepHAHostSwitchProfile as a child config resource and reports, on validation,
 * whether the profile was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyVtepHAHostSwitchProfile, as Initialize-ChildPolicyVtepHAHostSwitchProfile builds it.</summary>
    public class ChildPolicyVtepHAHostSwitchProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value produces the only error Validate can return.
        /// </summary>
        public PolicyVtepHAHostSwitchProfile PolicyVtepHAHostSwitchProfile { get; set; }

        /// <summary>
        /// Builds a new list per call, empty when the profile is set and holding one message naming
        /// the property when it is not.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyVtepHAHostSwitchProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyVtepHAHostSwitchProfile' is required for ChildPolicyVtepHAHostSwitchProfile."));
            }
            return results;
        }
    }
}
