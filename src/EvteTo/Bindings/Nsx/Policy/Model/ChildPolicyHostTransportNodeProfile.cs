/*
 * Holds a PolicyHostTransportNodeProfile inside a child config resource and validates that it is
 * present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyHostTransportNodeProfile, as Initialize-ChildPolicyHostTransportNodeProfile builds it.</summary>
    public class ChildPolicyHostTransportNodeProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate flags it when null and does not look inside it.
        /// </summary>
        public PolicyHostTransportNodeProfile PolicyHostTransportNodeProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A missing profile adds the error, while a present one leaves the list empty.
            if (PolicyHostTransportNodeProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyHostTransportNodeProfile' is required for ChildPolicyHostTransportNodeProfile."));
            }
            return results;
        }
    }
}
