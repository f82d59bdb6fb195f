/*
 * Pairs a feature choice with an enabled flag and requires both to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusterSecurityFeature, as Initialize-ClusterSecurityFeature builds it.</summary>
    public class ClusterSecurityFeature
    {
        public enum FeatureEnum
        {
        }

        /// <summary>
        /// Nullable so that false is a valid setting distinct from unset.
        /// </summary>
        public bool? Enabled { get; set; }

        public ClusterSecurityFeature.FeatureEnum? Feature { get; set; }

        /// <summary>
        /// Both checks run independently, so a feature with neither value returns two results,
        /// Enabled first, then Feature.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for ClusterSecurityFeature."));
            }
            if (Feature == null)
            {
                results.Add(new ValidationResult("Property 'Feature' is required for ClusterSecurityFeature."));
            }
            return results;
        }
    }
}
