/*
 * Holds the settings that map IP reputation to a site, with metadata such as tags, revision and
 * child resources, and reports which required values are absent. Validate checks
 * EnableAutoDownload first, then SitePath.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPReputationSiteMapping, as Initialize-IPReputationSiteMapping builds it.</summary>
    public class IPReputationSiteMapping
    {
        public string Description { get; set; }

        public bool? EnableAutoDownload { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string SitePath { get; set; }

        /// <summary>
        /// Builds a fresh list on each call and adds one message per missing value, so with both
        /// unset it returns two messages, the auto-download one first. An explicit false still
        /// counts as set.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EnableAutoDownload == null)
            {
                results.Add(new ValidationResult("Property 'EnableAutoDownload' is required for IPReputationSiteMapping."));
            }
            if (SitePath == null)
            {
                results.Add(new ValidationResult("Property 'SitePath' is required for IPReputationSiteMapping."));
            }
            return results;
        }
    }
}
