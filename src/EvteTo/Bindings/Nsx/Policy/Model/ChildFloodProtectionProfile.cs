/*
 * Holds one FloodProtectionProfile inside a child policy resource, and its validation reports a
 * problem only when that profile is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildFloodProtectionProfile, as Initialize-ChildFloodProtectionProfile builds it.</summary>
    public class ChildFloodProtectionProfile : ChildPolicyConfigResource
    {
        public FloodProtectionProfile FloodProtectionProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FloodProtectionProfile == null)
            {
                results.Add(new ValidationResult("Property 'FloodProtectionProfile' is required for ChildFloodProtectionProfile."));
            }
            // This returns an empty list, never null, for a set FloodProtectionProfile, and
            // exactly one result when it is null, so the count is zero or one.
            return results;
        }
    }
}
