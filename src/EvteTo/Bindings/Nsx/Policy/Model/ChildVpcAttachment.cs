/*
 * Carries one VpcAttachment as a child policy configuration resource and uses Validate to report
 * when the attachment is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcAttachment, as Initialize-ChildVpcAttachment builds it.</summary>
    public class ChildVpcAttachment : ChildPolicyConfigResource
    {
        public VpcAttachment VpcAttachment { get; set; }

        /// <summary>
        /// Returns a new list each call: empty for a non-null VpcAttachment, or one message naming
        /// the property when it is null. The attachment's contents are not checked here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcAttachment == null)
            {
                results.Add(new ValidationResult("Property 'VpcAttachment' is required for ChildVpcAttachment."));
            }
            return results;
        }
    }
}
