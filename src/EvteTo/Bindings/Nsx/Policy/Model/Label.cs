/*
 * Display label with text, optional icons, a hover flag, and navigation and condition strings;
 * Text is the one required field.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Label, as Initialize-Label builds it.</summary>
    public class Label
    {
        public string Condition { get; set; }

        public string Navigation { get; set; }

        public bool? Hover { get; set; }

        public List<Icon> Icons { get; set; }

        public string Text { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Text fails, so an empty string passes, and the Icons list is neither
            // required nor checked.
            if (Text == null)
            {
                results.Add(new ValidationResult("Property 'Text' is required for Label."));
            }
            return results;
        }
    }
}
