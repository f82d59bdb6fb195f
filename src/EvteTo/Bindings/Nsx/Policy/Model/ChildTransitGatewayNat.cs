/*
 * Holds a single TransitGatewayNat as a child policy configuration resource and offers Validate to
 * flag a missing NAT object.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTransitGatewayNat, as Initialize-ChildTransitGatewayNat builds it.</summary>
    public class ChildTransitGatewayNat : ChildPolicyConfigResource
    {
        public TransitGatewayNat TransitGatewayNat { get; set; }

        /// <summary>
        /// A null TransitGatewayNat produces exactly one message, and a set one produces an empty
        /// list. The NAT object's contents are not validated by this override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TransitGatewayNat == null)
            {
                results.Add(new ValidationResult("Property 'TransitGatewayNat' is required for ChildTransitGatewayNat."));
            }
            return results;
        }
    }
}
