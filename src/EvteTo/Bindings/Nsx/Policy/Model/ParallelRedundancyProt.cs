/*
 * Holds one nullable flag, which Validate requires to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ParallelRedundancyProt, as Initialize-ParallelRedundancyProt builds it.</summary>
    public class ParallelRedundancyProt
    {
        public bool? Enabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails. An explicit false passes the same as true, so callers must assign
            // Enabled even to turn it off.
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for ParallelRedundancyProt."));
            }
            return results;
        }
    }
}
