/*
 * Describes a request to export IDS packet captures. It names the signature ids and capture ids
 * involved, along with descriptive fields, and Validate requires both id lists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsPcapExport, as Initialize-IdsPcapExport builds it.</summary>
    public class IdsPcapExport
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<string> SignatureIds { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public List<string> PcapIds { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks run independently, so an instance with neither list yields two errors,
            // SignatureIds first.
            if (SignatureIds == null)
            {
                results.Add(new ValidationResult("Property 'SignatureIds' is required for IdsPcapExport."));
            }
            // Only null is rejected. Empty lists pass, and the id strings inside are not
            // inspected.
            if (PcapIds == null)
            {
                results.Add(new ValidationResult("Property 'PcapIds' is required for IdsPcapExport."));
            }
            return results;
        }
    }
}
