/*
 * Describes one footer action with a label, a URL and a docking flag; Validate requires the label.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FooterAction, as Initialize-FooterAction builds it.</summary>
    public class FooterAction
    {
        public bool? DockToContainerFooter { get; set; }

        public Label Label { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// Only Label is checked for null and its own Validate is not called; Url and
        /// DockToContainerFooter may be null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Label == null)
            {
                results.Add(new ValidationResult("Property 'Label' is required for FooterAction."));
            }
            return results;
        }
    }
}
