/*
 * Carries a set of raw IDS signature strings with a version name and descriptive fields, as a
 * Resource subclass. Validate requires the Signatures list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsRawSignatures, as Initialize-IdsRawSignatures builds it.</summary>
    public class IdsRawSignatures : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string VersionName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// Each entry is one signature held as a string. No parsing or format check happens in this
        /// class.
        /// </summary>
        public List<string> Signatures { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null list fails. An empty list passes.
            if (Signatures == null)
            {
                results.Add(new ValidationResult("Property 'Signatures' is required for IdsRawSignatures."));
            }
            return results;
        }
    }
}
