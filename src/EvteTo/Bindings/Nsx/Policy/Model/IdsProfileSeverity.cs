/*
 * Sets a severity for an IDS profile as a Resource subclass, together with a list of
 * IgnoreSignatures ids and descriptive fields. Validate requires only Severity.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsProfileSeverity, as Initialize-IdsProfileSeverity builds it.</summary>
    public class IdsProfileSeverity : Resource
    {
        public enum SeverityEnum
        {
        }

        public string Description { get; set; }

        /// <summary>
        /// These are plain string ids. Validate does not check them, and null passes.
        /// </summary>
        public List<string> IgnoreSignatures { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public IdsProfileSeverity.SeverityEnum? Severity { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Severity is a nullable enum, so only an unset value fails.
            if (Severity == null)
            {
                results.Add(new ValidationResult("Property 'Severity' is required for IdsProfileSeverity."));
            }
            return results;
        }
    }
}
