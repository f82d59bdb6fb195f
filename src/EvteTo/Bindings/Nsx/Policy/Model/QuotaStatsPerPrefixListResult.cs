/*
 * Wraps a list of per-prefix quota statistics as a result and requires that list to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>QuotaStatsPerPrefixListResult, as Initialize-QuotaStatsPerPrefixListResult builds it.</summary>
    public class QuotaStatsPerPrefixListResult
    {
        public List<QuotaStatsPerPrefix> Results { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty Results list passes. The items' own Validate is not called, so a missing
            // QuotaDetails inside one goes unreported.
            if (Results == null)
            {
                results.Add(new ValidationResult("Property 'Results' is required for QuotaStatsPerPrefixListResult."));
            }
            return results;
        }
    }
}
