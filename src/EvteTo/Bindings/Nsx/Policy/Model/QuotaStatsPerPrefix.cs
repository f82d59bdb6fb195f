/*
 * Groups quota statistics under a path prefix and requires the statistics list to be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>QuotaStatsPerPrefix, as Initialize-QuotaStatsPerPrefix builds it.</summary>
    public class QuotaStatsPerPrefix
    {
        public List<QuotaStats> QuotaDetails { get; set; }

        public string PathPrefix { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty list passes because only null is tested, and the QuotaStats items
            // themselves are not validated. PathPrefix may be null.
            if (QuotaDetails == null)
            {
                results.Add(new ValidationResult("Property 'QuotaDetails' is required for QuotaStatsPerPrefix."));
            }
            return results;
        }
    }
}
