/*
 * Holds a list of acceptable versions with the usual descriptive fields. Validate reports a
 * message only when that list is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VersionList, as Initialize-VersionList builds it.</summary>
    public class VersionList
    {
        public List<string> AcceptableVersions { get; set; }

        public string Description { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks the reference only. An allocated list with zero entries passes, while an
            // unassigned one yields one message.
            if (AcceptableVersions == null)
            {
                results.Add(new ValidationResult("Property 'AcceptableVersions' is required for VersionList."));
            }
            return results;
        }
    }
}
