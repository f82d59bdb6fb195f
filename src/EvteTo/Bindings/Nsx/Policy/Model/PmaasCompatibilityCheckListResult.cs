/*
 * Wraps a list of compatibility check results together with a self link.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PmaasCompatibilityCheckListResult, as Initialize-PmaasCompatibilityCheckListResult builds it.</summary>
    public class PmaasCompatibilityCheckListResult
    {
        public List<PmaasCompatibilityCheckResult> Results { get; set; }

        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Results list fails. An empty list passes, and the Validate of each
            // PmaasCompatibilityCheckResult entry is not called.
            if (Results == null)
            {
                results.Add(new ValidationResult("Property 'Results' is required for PmaasCompatibilityCheckListResult."));
            }
            return results;
        }
    }
}
