/*
 * Wraps one PolicyEdgeHighAvailabilityProfile with the child-resource fields inherited from
 * ChildPolicyConfigResource, and Validate reports when that profile has not been supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyEdgeHighAvailabilityProfile, as Initialize-ChildPolicyEdgeHighAvailabilityProfile builds it.</summary>
    public class ChildPolicyEdgeHighAvailabilityProfile : ChildPolicyConfigResource
    {
        public PolicyEdgeHighAvailabilityProfile PolicyEdgeHighAvailabilityProfile { get; set; }

        /// <summary>
        /// Returns a new list every call, with exactly one required-property result for a null
        /// profile and none otherwise; the base method is not called, though it returns nothing.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyEdgeHighAvailabilityProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyEdgeHighAvailabilityProfile' is required for ChildPolicyEdgeHighAvailabilityProfile."));
            }
            return results;
        }
    }
}
