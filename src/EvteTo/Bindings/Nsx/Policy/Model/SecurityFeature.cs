/*
 * Extends SecurityFeatureBase with a nullable feature value, and its Validate override requires
 * both Enable and Feature.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SecurityFeature, as Initialize-SecurityFeature builds it.</summary>
    public class SecurityFeature : SecurityFeatureBase
    {
        public enum FeatureEnum
        {
        }

        public SecurityFeature.FeatureEnum? Feature { get; set; }

        /// <summary>
        /// The base Validate is not called, so this override repeats the Enable check with a
        /// message naming SecurityFeature; a new instance yields two results, Enable first, and
        /// Enable set to false passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for SecurityFeature."));
            }
            if (Feature == null)
            {
                results.Add(new ValidationResult("Property 'Feature' is required for SecurityFeature."));
            }
            return results;
        }
    }
}
