/*
 * Wraps the list of AdvanceClusterRestoreInput items for a restore request. Validate requires Data
 * to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AdvanceClusterRestoreRequest, as Initialize-AdvanceClusterRestoreRequest builds it.</summary>
    public class AdvanceClusterRestoreRequest
    {
        public List<AdvanceClusterRestoreInput> Data { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Each input's own Resources check is not run from here, so an item with null
            // Resources passes.
            if (Data == null)
            {
                results.Add(new ValidationResult("Property 'Data' is required for AdvanceClusterRestoreRequest."));
            }
            return results;
        }
    }
}
