/*
 * Holds a CA bundle as PEM text, with the shared naming, tag and revision fields. Validate reports
 * a missing PemEncoded and nothing else.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CaBundle, as Initialize-CaBundle builds it.</summary>
    public class CaBundle : Resource
    {
        public string Description { get; set; }

        public string PemEncoded { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is caught: an empty or malformed PEM string passes, because the text is
            // not parsed here, and the Resource version of Validate is not run.
            if (PemEncoded == null)
            {
                results.Add(new ValidationResult("Property 'PemEncoded' is required for CaBundle."));
            }
            return results;
        }
    }
}
