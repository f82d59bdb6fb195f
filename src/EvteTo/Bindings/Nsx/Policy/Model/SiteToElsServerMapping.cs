/*
 * Extends Resource to map a site path to a list of server entries, with descriptive fields and
 * tags. Its Validate override requires both ElsServers and SitePath and does not call the base
 * Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SiteToElsServerMapping, as Initialize-SiteToElsServerMapping builds it.</summary>
    public class SiteToElsServerMapping : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> ElsServers { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string SitePath { get; set; }

        /// <summary>
        /// ElsServers is checked before SitePath; both null gives two results. An empty ElsServers
        /// list or empty SitePath string passes, since only null is rejected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ElsServers == null)
            {
                results.Add(new ValidationResult("Property 'ElsServers' is required for SiteToElsServerMapping."));
            }
            if (SitePath == null)
            {
                results.Add(new ValidationResult("Property 'SitePath' is required for SiteToElsServerMapping."));
            }
            return results;
        }
    }
}
