/*
 * Bundles three kinds of signature changes: modified signatures as full
 * CustomSignatureModification objects, and deleted or reverted signatures as string lists, plus
 * the common resource fields. Validate checks none of them and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CustomSignatureValidationPayload, as Initialize-CustomSignatureValidationPayload builds it.</summary>
    public class CustomSignatureValidationPayload
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Validate below does not descend into these entries, so a modification missing its
        /// SignatureId is not reported here.
        /// </summary>
        public List<CustomSignatureModification> ModifiedSignatures { get; set; }

        public List<string> RevertOverriddenSignatures { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<string> DeletedSignatures { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
