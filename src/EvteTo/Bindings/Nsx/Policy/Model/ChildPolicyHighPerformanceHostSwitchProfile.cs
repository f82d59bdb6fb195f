/*
 * Wraps one PolicyHighPerformanceHostSwitchProfile as a child config resource, with Validate
 * checking only that the profile was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyHighPerformanceHostSwitchProfile, as Initialize-ChildPolicyHighPerformanceHostSwitchProfile builds it.</summary>
    public class ChildPolicyHighPerformanceHostSwitchProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value produces the one possible error.
        /// </summary>
        public PolicyHighPerformanceHostSwitchProfile PolicyHighPerformanceHostSwitchProfile { get; set; }

        /// <summary>
        /// Builds a new list each time, empty when the profile is set and otherwise holding one
        /// message that names the property.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyHighPerformanceHostSwitchProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyHighPerformanceHostSwitchProfile' is required for ChildPolicyHighPerformanceHostSwitchProfile."));
            }
            return results;
        }
    }
}
