/*
 * Holds one StaticRoutes object as a child policy configuration resource, and Validate reports
 * when it has not been assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildStaticRoutes, as Initialize-ChildStaticRoutes builds it.</summary>
    public class ChildStaticRoutes : ChildPolicyConfigResource
    {
        public StaticRoutes StaticRoutes { get; set; }

        /// <summary>
        /// A fresh list is returned on each call. It is empty when StaticRoutes is set and contains
        /// one required-property result when StaticRoutes is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (StaticRoutes == null)
            {
                results.Add(new ValidationResult("Property 'StaticRoutes' is required for ChildStaticRoutes."));
            }
            return results;
        }
    }
}
