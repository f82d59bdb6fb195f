/*
 * Extends Resource with common metadata and a HostTnMinOsVersion string, which Validate treats as
 * the only required property.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FeatureOptIn, as Initialize-FeatureOptIn builds it.</summary>
    public class FeatureOptIn : Resource
    {
        public string Description { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string HostTnMinOsVersion { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Returns one message when HostTnMinOsVersion is null and an empty list otherwise, even
        /// for an empty string; base.Validate is not called, so checks in Resource do not run here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HostTnMinOsVersion == null)
            {
                results.Add(new ValidationResult("Property 'HostTnMinOsVersion' is required for FeatureOptIn."));
            }
            return results;
        }
    }
}
