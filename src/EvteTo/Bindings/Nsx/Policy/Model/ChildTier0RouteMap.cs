/*
 * Wraps one Tier0RouteMap as a child policy configuration resource, with a Validate check that the
 * route map is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier0RouteMap, as Initialize-ChildTier0RouteMap builds it.</summary>
    public class ChildTier0RouteMap : ChildPolicyConfigResource
    {
        public Tier0RouteMap Tier0RouteMap { get; set; }

        /// <summary>
        /// A null Tier0RouteMap gives exactly one result, and a set one gives an empty list. The
        /// route map's own entries are not checked by this override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0RouteMap == null)
            {
                results.Add(new ValidationResult("Property 'Tier0RouteMap' is required for ChildTier0RouteMap."));
            }
            return results;
        }
    }
}
