/*
 * Holds the Geo-IP setting as a Resource-derived object whose main value is the AutoDownload flag,
 * and its Validate override requires that flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GeoIpSetting, as Initialize-GeoIpSetting builds it.</summary>
    public class GeoIpSetting : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public bool? AutoDownload { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The flag is a nullable bool, so only an unset value fails; an explicit false passes
            // and yields an empty list.
            if (AutoDownload == null)
            {
                results.Add(new ValidationResult("Property 'AutoDownload' is required for GeoIpSetting."));
            }
            return results;
        }
    }
}
