using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentSecurityFeature, as Initialize-SegmentSecurityFeature builds it.</summary>
    public class SegmentSecurityFeature
    {
        public enum FeatureEnum
        {
        }

        /// <summary>
        /// As a bool?, an unset flag stays null, while false passes validation.
        /// </summary>
        public bool? Enable { get; set; }

        public SegmentSecurityFeature.FeatureEnum? Feature { get; set; }

        /// <summary>
        /// Each null field adds its own message, Enable first; with both set, the list comes back
        /// empty.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for SegmentSecurityFeature."));
            }
            if (Feature == null)
            {
                results.Add(new ValidationResult("Property 'Feature' is required for SegmentSecurityFeature."));
            }
            return results;
        }
    }
}
