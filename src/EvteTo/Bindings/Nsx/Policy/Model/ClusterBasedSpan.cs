/*
 * Adds a span path to the BaseSpan type and validates only the inherited Type property.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusterBasedSpan, as Initialize-ClusterBasedSpan builds it.</summary>
    public class ClusterBasedSpan : BaseSpan
    {
        public string SpanPath { get; set; }

        /// <summary>
        /// SpanPath is not checked, so a span with Type set and no path produces no results.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for ClusterBasedSpan."));
            }
            return results;
        }
    }
}
