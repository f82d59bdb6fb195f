/*
 * Wraps a SecurityProfileAttachment as a child policy config resource, and it must be set before
 * the object counts as valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSecurityProfileAttachment, as Initialize-ChildSecurityProfileAttachment builds it.</summary>
    public class ChildSecurityProfileAttachment : ChildPolicyConfigResource
    {
        public SecurityProfileAttachment SecurityProfileAttachment { get; set; }

        /// <summary>
        /// Returns one message when SecurityProfileAttachment is null and an empty list otherwise;
        /// the base class's Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SecurityProfileAttachment == null)
            {
                results.Add(new ValidationResult("Property 'SecurityProfileAttachment' is required for ChildSecurityProfileAttachment."));
            }
            return results;
        }
    }
}
