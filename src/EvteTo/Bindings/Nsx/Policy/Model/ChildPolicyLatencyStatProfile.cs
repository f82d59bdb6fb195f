/*
 * Holds one PolicyLatencyStatProfile as a child config resource, validating only that the profile
 * is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyLatencyStatProfile, as Initialize-ChildPolicyLatencyStatProfile builds it.</summary>
    public class ChildPolicyLatencyStatProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate reports it when it is null.
        /// </summary>
        public PolicyLatencyStatProfile PolicyLatencyStatProfile { get; set; }

        /// <summary>
        /// The profile's own values are not checked, so an empty list means only that this presence
        /// check passed.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyLatencyStatProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyLatencyStatProfile' is required for ChildPolicyLatencyStatProfile."));
            }
            return results;
        }
    }
}
