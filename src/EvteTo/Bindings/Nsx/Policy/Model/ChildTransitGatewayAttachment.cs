/*
 * Wraps one TransitGatewayAttachment as a child policy configuration resource, with Validate
 * checking that the attachment has been supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTransitGatewayAttachment, as Initialize-ChildTransitGatewayAttachment builds it.</summary>
    public class ChildTransitGatewayAttachment : ChildPolicyConfigResource
    {
        public TransitGatewayAttachment TransitGatewayAttachment { get; set; }

        /// <summary>
        /// Returns a new list on each call: empty when TransitGatewayAttachment is set, or one
        /// required-property result when it is null. The attachment's own fields are not inspected
        /// here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TransitGatewayAttachment == null)
            {
                results.Add(new ValidationResult("Property 'TransitGatewayAttachment' is required for ChildTransitGatewayAttachment."));
            }
            return results;
        }
    }
}
