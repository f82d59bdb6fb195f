/*
 * Holds one GeneralSecurityProfileBindingMap inside a child policy resource, and its validation
 * flags the wrapper only when that binding map is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGeneralSecurityProfileBindingMap, as Initialize-ChildGeneralSecurityProfileBindingMap builds it.</summary>
    public class ChildGeneralSecurityProfileBindingMap : ChildPolicyConfigResource
    {
        public GeneralSecurityProfileBindingMap GeneralSecurityProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GeneralSecurityProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'GeneralSecurityProfileBindingMap' is required for ChildGeneralSecurityProfileBindingMap."));
            }
            // This returns an empty list, never null, when GeneralSecurityProfileBindingMap is
            // set, and one required-property result when it is null, so the count is always zero
            // or one.
            return results;
        }
    }
}
