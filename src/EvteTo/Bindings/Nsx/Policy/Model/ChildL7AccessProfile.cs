/*
 * Pairs one L7AccessProfile with the inherited child-resource fields, and Validate checks only
 * that the profile is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL7AccessProfile, as Initialize-ChildL7AccessProfile builds it.</summary>
    public class ChildL7AccessProfile : ChildPolicyConfigResource
    {
        public L7AccessProfile L7AccessProfile { get; set; }

        /// <summary>
        /// Returns an empty list when the profile is set and one required-property result when it
        /// is null; Description, Id and the other inherited fields are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L7AccessProfile == null)
            {
                results.Add(new ValidationResult("Property 'L7AccessProfile' is required for ChildL7AccessProfile."));
            }
            return results;
        }
    }
}
