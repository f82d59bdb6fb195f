/*
 * A tooltip entry with Text, an optional Heading flag and a Condition string. Validate requires
 * only Text and does not parse Condition, so null or any string passes there.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tooltip, as Initialize-Tooltip builds it.</summary>
    public class Tooltip
    {
        public string Condition { get; set; }

        public bool? Heading { get; set; }

        public string Text { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Text == null)
            {
                results.Add(new ValidationResult("Property 'Text' is required for Tooltip."));
            }
            return results;
        }
    }
}
