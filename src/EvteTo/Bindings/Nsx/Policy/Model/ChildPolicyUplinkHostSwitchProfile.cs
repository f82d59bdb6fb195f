/*
 * Carries one PolicyUplinkHostSwitchProfile inside a child config resource and validates that it
 * is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyUplinkHostSwitchProfile, as Initialize-ChildPolicyUplinkHostSwitchProfile builds it.</summary>
    public class ChildPolicyUplinkHostSwitchProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate flags a null value and accepts any other value unchecked.
        /// </summary>
        public PolicyUplinkHostSwitchProfile PolicyUplinkHostSwitchProfile { get; set; }

        /// <summary>
        /// Builds a fresh list on each call holding at most one message, so results from separate
        /// calls share no state.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyUplinkHostSwitchProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyUplinkHostSwitchProfile' is required for ChildPolicyUplinkHostSwitchProfile."));
            }
            return results;
        }
    }
}
