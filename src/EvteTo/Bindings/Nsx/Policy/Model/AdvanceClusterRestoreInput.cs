/*
 * Wraps a list of selectable resource references for a cluster restore step. Validate requires the
 * list to be non-null, though it may be empty.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AdvanceClusterRestoreInput, as Initialize-AdvanceClusterRestoreInput builds it.</summary>
    public class AdvanceClusterRestoreInput
    {
        public List<SelectableResourceReference> Resources { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The entries themselves are not validated individually.
            if (Resources == null)
            {
                results.Add(new ValidationResult("Property 'Resources' is required for AdvanceClusterRestoreInput."));
            }
            return results;
        }
    }
}
