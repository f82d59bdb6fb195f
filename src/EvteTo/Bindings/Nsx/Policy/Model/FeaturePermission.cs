/*
 * Pairs a feature identifier with a permission value plus optional name and description text;
 * Validate requires the permission and the feature.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FeaturePermission, as Initialize-FeaturePermission builds it.</summary>
    public class FeaturePermission
    {
        public enum PermissionEnum
        {
        }

        public string FeatureDescription { get; set; }

        /// <summary>
        /// Nullable so an unset permission can be told apart from a set one; Validate flags null.
        /// </summary>
        public FeaturePermission.PermissionEnum? Permission { get; set; }

        public string Feature { get; set; }

        public string FeatureName { get; set; }

        /// <summary>
        /// Checks Permission before Feature, so with both null the results are the Permission
        /// message followed by the Feature message; FeatureName and FeatureDescription are not
        /// checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Permission == null)
            {
                results.Add(new ValidationResult("Property 'Permission' is required for FeaturePermission."));
            }
            if (Feature == null)
            {
                results.Add(new ValidationResult("Property 'Feature' is required for FeaturePermission."));
            }
            return results;
        }
    }
}
