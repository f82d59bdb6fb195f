/*
 * Wraps an LBAppProfile in the child-resource envelope, requiring the profile through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBAppProfile, as Initialize-ChildLBAppProfile builds it.</summary>
    public class ChildLBAppProfile : ChildPolicyConfigResource
    {
        public LBAppProfile LBAppProfile { get; set; }

        /// <summary>
        /// Returns a new list: empty for a non-null profile, otherwise exactly one result naming
        /// LBAppProfile; the profile's contents are not inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBAppProfile == null)
            {
                results.Add(new ValidationResult("Property 'LBAppProfile' is required for ChildLBAppProfile."));
            }
            return results;
        }
    }
}
