/*
 * Wraps a RouteAdvertisement as a child policy config resource; validation fails only when the
 * wrapped value is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRouteAdvertisement, as Initialize-ChildRouteAdvertisement builds it.</summary>
    public class ChildRouteAdvertisement : ChildPolicyConfigResource
    {
        public RouteAdvertisement RouteAdvertisement { get; set; }

        /// <summary>
        /// For example, a new instance with nothing assigned yields one result whose message names
        /// 'RouteAdvertisement', and after assignment the list is empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RouteAdvertisement == null)
            {
                results.Add(new ValidationResult("Property 'RouteAdvertisement' is required for ChildRouteAdvertisement."));
            }
            return results;
        }
    }
}
