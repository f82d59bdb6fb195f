/*
 * Extends Resource with a site's descriptive fields, site type, federation config, connection info
 * list, round-trip limit and two fail-if flags. Its Validate override returns a new empty list
 * without calling the base Validate, so nothing is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Site, as Initialize-Site builds it.</summary>
    public class Site : Resource
    {
        public enum SiteTypeEnum
        {
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public Site.SiteTypeEnum? SiteType { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public GmFederationSiteConfig FederationConfig { get; set; }

        public bool? FailIfRtepMisconfigured { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? FailIfRttExceeded { get; set; }

        public string ResourceType { get; set; }

        public List<SiteNodeConnectionInfo> SiteConnectionInfo { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Unsigned and nullable; null means unset, and no range is enforced here.
        /// </summary>
        public ulong? MaximumRtt { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Nested objects such as FederationConfig and SiteConnectionInfo entries are not validated
        /// through this method.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
