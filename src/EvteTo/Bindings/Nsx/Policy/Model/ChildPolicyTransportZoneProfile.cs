/*
 * Wraps a PolicyTransportZoneProfile as a child config resource whose Validate checks presence
 * only.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyTransportZoneProfile, as Initialize-ChildPolicyTransportZoneProfile builds it.</summary>
    public class ChildPolicyTransportZoneProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Holds the profile object rather than a zone, and it is required.
        /// </summary>
        public PolicyTransportZoneProfile PolicyTransportZoneProfile { get; set; }

        /// <summary>
        /// An empty list means the profile was supplied, while a null value adds one message naming
        /// it.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyTransportZoneProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyTransportZoneProfile' is required for ChildPolicyTransportZoneProfile."));
            }
            return results;
        }
    }
}
