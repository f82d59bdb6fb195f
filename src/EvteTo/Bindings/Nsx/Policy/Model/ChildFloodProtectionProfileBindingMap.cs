/*
 * Holds one FloodProtectionProfileBindingMap inside a child policy resource, and its validation
 * flags the wrapper only when that binding map is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildFloodProtectionProfileBindingMap, as Initialize-ChildFloodProtectionProfileBindingMap builds it.</summary>
    public class ChildFloodProtectionProfileBindingMap : ChildPolicyConfigResource
    {
        public FloodProtectionProfileBindingMap FloodProtectionProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FloodProtectionProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'FloodProtectionProfileBindingMap' is required for ChildFloodProtectionProfileBindingMap."));
            }
            // The list stays empty when FloodProtectionProfileBindingMap is assigned, and holds
            // one required-property result when it is null; the binding map's own fields are not
            // validated here.
            return results;
        }
    }
}
