/*
 * Wraps a list of FeaturePermission objects, and Validate requires that list to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FeaturePermissionArray, as Initialize-FeaturePermissionArray builds it.</summary>
    public class FeaturePermissionArray
    {
        public List<FeaturePermission> FeaturePermissions { get; set; }

        /// <summary>
        /// Only the list reference is checked: an empty list passes, and Validate is not called on
        /// the contained FeaturePermission items, so an item missing its Feature still passes here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FeaturePermissions == null)
            {
                results.Add(new ValidationResult("Property 'FeaturePermissions' is required for FeaturePermissionArray."));
            }
            return results;
        }
    }
}
