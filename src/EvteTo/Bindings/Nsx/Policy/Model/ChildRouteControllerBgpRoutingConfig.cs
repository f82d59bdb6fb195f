/*
 * Wraps a RouteControllerBgpRoutingConfig as a child policy config resource and flags it as
 * required through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRouteControllerBgpRoutingConfig, as Initialize-ChildRouteControllerBgpRoutingConfig builds it.</summary>
    public class ChildRouteControllerBgpRoutingConfig : ChildPolicyConfigResource
    {
        public RouteControllerBgpRoutingConfig RouteControllerBgpRoutingConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The error message repeats the property and class names, so renaming either means
            // updating this string to keep messages accurate.
            if (RouteControllerBgpRoutingConfig == null)
            {
                results.Add(new ValidationResult("Property 'RouteControllerBgpRoutingConfig' is required for ChildRouteControllerBgpRoutingConfig."));
            }
            return results;
        }
    }
}
