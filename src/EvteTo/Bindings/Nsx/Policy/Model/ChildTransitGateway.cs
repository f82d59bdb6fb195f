/*
 * Carries a TransitGateway as a child policy configuration resource and uses Validate to report
 * when no gateway is assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTransitGateway, as Initialize-ChildTransitGateway builds it.</summary>
    public class ChildTransitGateway : ChildPolicyConfigResource
    {
        public TransitGateway TransitGateway { get; set; }

        /// <summary>
        /// Yields an empty list for a non-null TransitGateway and a single message when it is null.
        /// The gateway's own members are not examined by this override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TransitGateway == null)
            {
                results.Add(new ValidationResult("Property 'TransitGateway' is required for ChildTransitGateway."));
            }
            return results;
        }
    }
}
