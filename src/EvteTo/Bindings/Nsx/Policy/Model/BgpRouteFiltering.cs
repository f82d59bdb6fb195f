/*
 * Holds BGP filtering for one address family: in and out filter lists, an Enabled flag and a
 * MaximumRoutes limit; BgpNeighborConfig.RouteFiltering holds a list of these. Validate returns an
 * empty list, so no field is required and MaximumRoutes is not range-checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpRouteFiltering, as Initialize-BgpRouteFiltering builds it.</summary>
    public class BgpRouteFiltering
    {
        public enum AddressFamilyEnum
        {
        }

        public List<string> OutRouteFilters { get; set; }

        public bool? Enabled { get; set; }

        public List<string> InRouteFilters { get; set; }

        public int? MaximumRoutes { get; set; }

        public BgpRouteFiltering.AddressFamilyEnum? AddressFamily { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
