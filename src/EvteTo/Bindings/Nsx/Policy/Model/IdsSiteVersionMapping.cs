/*
 * Links a SitePath to a SignatureVersionPath as a Resource subclass. It also holds optional custom
 * signature version paths, optional SiteSettings and descriptive fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSiteVersionMapping, as Initialize-IdsSiteVersionMapping builds it.</summary>
    public class IdsSiteVersionMapping : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// SiteSettings is optional, and its own required fields are not checked by this class's
        /// Validate.
        /// </summary>
        public IdsSiteSettings SiteSettings { get; set; }

        public List<string> CustomSignatureVersionPaths { get; set; }

        public string SignatureVersionPath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string SitePath { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both path checks run, so a mapping lacking both returns two errors,
            // SignatureVersionPath first. Empty strings pass.
            if (SignatureVersionPath == null)
            {
                results.Add(new ValidationResult("Property 'SignatureVersionPath' is required for IdsSiteVersionMapping."));
            }
            if (SitePath == null)
            {
                results.Add(new ValidationResult("Property 'SitePath' is required for IdsSiteVersionMapping."));
            }
            return results;
        }
    }
}
