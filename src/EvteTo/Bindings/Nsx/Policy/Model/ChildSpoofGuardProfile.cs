/*
 * Wraps one SpoofGuardProfile as a child policy configuration resource, with Validate reporting
 * whether the profile has been supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSpoofGuardProfile, as Initialize-ChildSpoofGuardProfile builds it.</summary>
    public class ChildSpoofGuardProfile : ChildPolicyConfigResource
    {
        public SpoofGuardProfile SpoofGuardProfile { get; set; }

        /// <summary>
        /// The result is a new list each call. It is empty for a non-null SpoofGuardProfile and
        /// holds one message naming the property when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SpoofGuardProfile == null)
            {
                results.Add(new ValidationResult("Property 'SpoofGuardProfile' is required for ChildSpoofGuardProfile."));
            }
            return results;
        }
    }
}
