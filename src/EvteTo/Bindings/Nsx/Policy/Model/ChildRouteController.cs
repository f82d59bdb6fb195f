/*
 * Wraps a RouteController as a child policy config resource and requires that wrapped controller
 * to be assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRouteController, as Initialize-ChildRouteController builds it.</summary>
    public class ChildRouteController : ChildPolicyConfigResource
    {
        public RouteController RouteController { get; set; }

        /// <summary>
        /// The base class's Validate is not called, so this single null check is the whole result.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RouteController == null)
            {
                results.Add(new ValidationResult("Property 'RouteController' is required for ChildRouteController."));
            }
            return results;
        }
    }
}
