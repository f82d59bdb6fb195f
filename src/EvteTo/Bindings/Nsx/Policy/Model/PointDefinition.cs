/*
 * Holds one point definition as plain settable properties, and Validate reports every missing
 * required value in a list rather than throwing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PointDefinition, as Initialize-PointDefinition builds it.</summary>
    public class PointDefinition
    {
        public string YValue { get; set; }

        public string Field { get; set; }

        public string Navigation { get; set; }

        public string DrilldownId { get; set; }

        public List<Tooltip> Tooltip { get; set; }

        public string XValue { get; set; }

        /// <summary>
        /// Runs every null check without stopping and returns a new list each call, with messages
        /// in the order YValue, Field, XValue. For example, with only Field set it returns two
        /// messages, and an empty string still counts as present.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (YValue == null)
            {
                results.Add(new ValidationResult("Property 'YValue' is required for PointDefinition."));
            }
            if (Field == null)
            {
                results.Add(new ValidationResult("Property 'Field' is required for PointDefinition."));
            }
            if (XValue == null)
            {
                results.Add(new ValidationResult("Property 'XValue' is required for PointDefinition."));
            }
            return results;
        }
    }
}
