/*
 * Holds a TargetPath, a StaticRouteAdvertisement setting and a list of BgpRouteLeaking entries
 * with descriptive fields. Validate overrides the base check and requires only TargetPath, adding
 * one message when it is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyInterVrfRoutingConfig, as Initialize-PolicyInterVrfRoutingConfig builds it.</summary>
    public class PolicyInterVrfRoutingConfig : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public PolicyStaticRouteAdvertisement StaticRouteAdvertisement { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string TargetPath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public List<BgpRouteLeaking> BgpRouteLeaking { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// StaticRouteAdvertisement and BgpRouteLeaking are optional, and their contents are not
        /// validated here, so any non-null TargetPath yields an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TargetPath == null)
            {
                results.Add(new ValidationResult("Property 'TargetPath' is required for PolicyInterVrfRoutingConfig."));
            }
            return results;
        }
    }
}
