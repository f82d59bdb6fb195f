/*
 * Defines one redistribution rule: route types, destinations, an optional route map path and a
 * name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0RouteRedistributionRule, as Initialize-Tier0RouteRedistributionRule builds it.</summary>
    public class Tier0RouteRedistributionRule
    {
        public enum DestinationsEnum
        {
        }

        public enum RouteRedistributionTypesEnum
        {
        }

        public List<Tier0RouteRedistributionRule.RouteRedistributionTypesEnum> RouteRedistributionTypes { get; set; }

        public List<Tier0RouteRedistributionRule.DestinationsEnum> Destinations { get; set; }

        public string RouteMapPath { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Requires only that RouteRedistributionTypes is non-null; an empty list passes, and
        /// Destinations, RouteMapPath and Name may all be null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RouteRedistributionTypes == null)
            {
                results.Add(new ValidationResult("Property 'RouteRedistributionTypes' is required for Tier0RouteRedistributionRule."));
            }
            return results;
        }
    }
}
