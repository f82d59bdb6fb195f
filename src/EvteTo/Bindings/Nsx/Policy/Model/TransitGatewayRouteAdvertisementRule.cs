/*
 * Holds one optional, nullable route advertisement type; Validate returns a new empty list, so an
 * instance with the type left null still yields no results.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransitGatewayRouteAdvertisementRule, as Initialize-TransitGatewayRouteAdvertisementRule builds it.</summary>
    public class TransitGatewayRouteAdvertisementRule
    {
        public enum RouteAdvertisementTypeEnum
        {
        }

        public TransitGatewayRouteAdvertisementRule.RouteAdvertisementTypeEnum? RouteAdvertisementType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
