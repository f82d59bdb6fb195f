/*
 * A Tier0Interface subtype that adds a ConnectionPath and a list of RouteAdvertisementRules.
 * Validate requires only ConnectionPath. It does not call the Tier0Interface checks, so inherited
 * properties and the rule entries are not validated here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransitGatewayAttachment, as Initialize-TransitGatewayAttachment builds it.</summary>
    public class TransitGatewayAttachment : Tier0Interface
    {
        public List<TransitGatewayRouteAdvertisementRule> RouteAdvertisementRules { get; set; }

        public string ConnectionPath { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ConnectionPath == null)
            {
                results.Add(new ValidationResult("Property 'ConnectionPath' is required for TransitGatewayAttachment."));
            }
            return results;
        }
    }
}
