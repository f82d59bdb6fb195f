/*
 * Extends Resource with descriptive fields, tags, revision and id only. Its Validate override
 * returns a new empty list and does not call the base Validate, so no checks are reported.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SiteOnboardingPreference, as Initialize-SiteOnboardingPreference builds it.</summary>
    public class SiteOnboardingPreference : Resource
    {
        public string Description { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
