/*
 * Holds a route distinguisher, a list of route targets and an L2Vni number, and Validate requires
 * all three to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VrfL2VniConfig, as Initialize-VrfL2VniConfig builds it.</summary>
    public class VrfL2VniConfig
    {
        public string RouteDistinguisher { get; set; }

        public List<VrfRouteTargets> RouteTargets { get; set; }

        public int? L2Vni { get; set; }

        /// <summary>
        /// Each null gives one message, in the order checked. For example, with only L2Vni = 5 set,
        /// the list holds the RouteDistinguisher message and then the RouteTargets one. No value is
        /// checked for range or format.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RouteDistinguisher == null)
            {
                results.Add(new ValidationResult("Property 'RouteDistinguisher' is required for VrfL2VniConfig."));
            }
            if (RouteTargets == null)
            {
                results.Add(new ValidationResult("Property 'RouteTargets' is required for VrfL2VniConfig."));
            }
            if (L2Vni == null)
            {
                results.Add(new ValidationResult("Property 'L2Vni' is required for VrfL2VniConfig."));
            }
            return results;
        }
    }
}
