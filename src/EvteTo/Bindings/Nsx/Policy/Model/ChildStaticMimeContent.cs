/*
 * Wraps a StaticMimeContent object, exposed under the property name TlsProfile, as a child policy
 * configuration resource, and validates that it is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildStaticMimeContent, as Initialize-ChildStaticMimeContent builds it.</summary>
    public class ChildStaticMimeContent : ChildPolicyConfigResource
    {
        /// <summary>
        /// Typed StaticMimeContent even though it is named TlsProfile. The validation message below
        /// uses this property name.
        /// </summary>
        public StaticMimeContent TlsProfile { get; set; }

        /// <summary>
        /// Gives one result when TlsProfile is null and an empty list otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsProfile == null)
            {
                results.Add(new ValidationResult("Property 'TlsProfile' is required for ChildStaticMimeContent."));
            }
            return results;
        }
    }
}
