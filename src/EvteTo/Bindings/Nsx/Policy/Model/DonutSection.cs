/*
 * Groups DonutPart entries under Parts with a row-list field and a template flag, and Validate
 * reports a missing Parts list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DonutSection, as Initialize-DonutSection builds it.</summary>
    public class DonutSection
    {
        public List<DonutPart> Parts { get; set; }

        public string RowListField { get; set; }

        public bool? Template { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty Parts list passes. The parts are not walked here, since each DonutPart has
            // its own Validate.
            if (Parts == null)
            {
                results.Add(new ValidationResult("Property 'Parts' is required for DonutSection."));
            }
            return results;
        }
    }
}
