/*
 * Wraps a BfdProfile as a ChildPolicyConfigResource so it fits the Children lists of the types
 * here. Validate gives one message when BfdProfile is null and an empty list otherwise, without
 * calling the base or the profile's Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildBfdProfile, as Initialize-ChildBfdProfile builds it.</summary>
    public class ChildBfdProfile : ChildPolicyConfigResource
    {
        public BfdProfile BfdProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BfdProfile == null)
            {
                results.Add(new ValidationResult("Property 'BfdProfile' is required for ChildBfdProfile."));
            }
            return results;
        }
    }
}
