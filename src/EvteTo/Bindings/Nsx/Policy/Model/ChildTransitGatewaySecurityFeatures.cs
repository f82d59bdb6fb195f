/*
 * Carries a TransitGatewaySecurityFeatures object as a child policy configuration resource and
 * uses Validate to detect when it is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTransitGatewaySecurityFeatures, as Initialize-ChildTransitGatewaySecurityFeatures builds it.</summary>
    public class ChildTransitGatewaySecurityFeatures : ChildPolicyConfigResource
    {
        public TransitGatewaySecurityFeatures TransitGatewaySecurityFeatures { get; set; }

        /// <summary>
        /// Checks only the null state of TransitGatewaySecurityFeatures. It adds one
        /// required-property message when the object is missing and returns an empty list when it
        /// is present, leaving the object's own members unexamined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TransitGatewaySecurityFeatures == null)
            {
                results.Add(new ValidationResult("Property 'TransitGatewaySecurityFeatures' is required for ChildTransitGatewaySecurityFeatures."));
            }
            return results;
        }
    }
}
