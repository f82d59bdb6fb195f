/*
 * Describes one signature included in an IDS profile, identified by SignatureId, with an optional
 * Action and descriptive fields. Validate requires only the signature id.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsIncludedSignature, as Initialize-IdsIncludedSignature builds it.</summary>
    public class IdsIncludedSignature
    {
        public enum ActionEnum
        {
        }

        public IdsIncludedSignature.ActionEnum? Action { get; set; }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// SignatureId is a string, so any non-null value satisfies Validate, including an empty
        /// one.
        /// </summary>
        public string SignatureId { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Action is nullable and is not checked, so an included signature with no action still
            // validates.
            if (SignatureId == null)
            {
                results.Add(new ValidationResult("Property 'SignatureId' is required for IdsIncludedSignature."));
            }
            return results;
        }
    }
}
