/*
 * Pairs an aggregation prefix with an optional summary-only flag, and Validate requires the
 * prefix.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteAggregationEntry, as Initialize-RouteAggregationEntry builds it.</summary>
    public class RouteAggregationEntry
    {
        public string Prefix { get; set; }

        public bool? SummaryOnly { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails: the format of the prefix string is not checked, and SummaryOnly may
            // stay null.
            if (Prefix == null)
            {
                results.Add(new ValidationResult("Property 'Prefix' is required for RouteAggregationEntry."));
            }
            return results;
        }
    }
}
