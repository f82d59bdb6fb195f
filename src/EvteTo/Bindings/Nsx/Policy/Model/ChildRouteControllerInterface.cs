/*
 * Wraps a RouteControllerInterface as a child policy config resource whose Validate reports a
 * missing interface.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRouteControllerInterface, as Initialize-ChildRouteControllerInterface builds it.</summary>
    public class ChildRouteControllerInterface : ChildPolicyConfigResource
    {
        public RouteControllerInterface RouteControllerInterface { get; set; }

        /// <summary>
        /// Results are collected in a fresh list: zero entries when RouteControllerInterface is
        /// set, and one entry naming it when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RouteControllerInterface == null)
            {
                results.Add(new ValidationResult("Property 'RouteControllerInterface' is required for ChildRouteControllerInterface."));
            }
            return results;
        }
    }
}
