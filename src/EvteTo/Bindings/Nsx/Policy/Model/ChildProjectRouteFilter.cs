/*
 * Wraps one ProjectRouteFilter as a child config resource and validates only that it was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildProjectRouteFilter, as Initialize-ChildProjectRouteFilter builds it.</summary>
    public class ChildProjectRouteFilter : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value gives one validation error.
        /// </summary>
        public ProjectRouteFilter ProjectRouteFilter { get; set; }

        /// <summary>
        /// Builds a new list on each call, empty when the filter is set and holding one message
        /// otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ProjectRouteFilter == null)
            {
                results.Add(new ValidationResult("Property 'ProjectRouteFilter' is required for ChildProjectRouteFilter."));
            }
            return results;
        }
    }
}
