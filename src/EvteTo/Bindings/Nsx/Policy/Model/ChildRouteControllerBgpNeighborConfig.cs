/*
 * Wraps a RouteControllerBgpNeighborConfig as a child policy config resource; Validate checks only
 * that the neighbor config is assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRouteControllerBgpNeighborConfig, as Initialize-ChildRouteControllerBgpNeighborConfig builds it.</summary>
    public class ChildRouteControllerBgpNeighborConfig : ChildPolicyConfigResource
    {
        public RouteControllerBgpNeighborConfig RouteControllerBgpNeighborConfig { get; set; }

        /// <summary>
        /// Returns zero results when the config is set and exactly one when it is null; values
        /// inside the config are not examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RouteControllerBgpNeighborConfig == null)
            {
                results.Add(new ValidationResult("Property 'RouteControllerBgpNeighborConfig' is required for ChildRouteControllerBgpNeighborConfig."));
            }
            return results;
        }
    }
}
