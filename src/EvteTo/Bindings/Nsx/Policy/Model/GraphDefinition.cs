/*
 * Describes one graph inside a GraphConfiguration by its point definition, label, row-list field
 * and render configurations, and Validate requires the point definition.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GraphDefinition, as Initialize-GraphDefinition builds it.</summary>
    public class GraphDefinition
    {
        public List<RenderConfiguration> RenderConfiguration { get; set; }

        public string RowListField { get; set; }

        public Label Label { get; set; }

        public PointDefinition PointDefinition { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Label, Id and RenderConfiguration may be null, and a present PointDefinition is not
            // itself validated here.
            if (PointDefinition == null)
            {
                results.Add(new ValidationResult("Property 'PointDefinition' is required for GraphDefinition."));
            }
            return results;
        }
    }
}
