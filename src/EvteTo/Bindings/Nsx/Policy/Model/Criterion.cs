/*
 * Groups a list of Evaluation entries; Validate reports only a missing list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Criterion, as Initialize-Criterion builds it.</summary>
    public class Criterion
    {
        public List<Evaluation> Evaluations { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty list passes, and the entries themselves are not validated here.
            if (Evaluations == null)
            {
                results.Add(new ValidationResult("Property 'Evaluations' is required for Criterion."));
            }
            return results;
        }
    }
}
