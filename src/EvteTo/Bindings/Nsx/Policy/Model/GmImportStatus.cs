/*
 * Reports an import's status as an enum value with a free-text details string, and Validate
 * requires the status.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GmImportStatus, as Initialize-GmImportStatus builds it.</summary>
    public class GmImportStatus
    {
        public enum StatusEnum
        {
        }

        public GmImportStatus.StatusEnum? Status { get; set; }

        public string Details { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Details may be null; only a missing Status adds the single message returned,
            // otherwise the list comes back empty.
            if (Status == null)
            {
                results.Add(new ValidationResult("Property 'Status' is required for GmImportStatus."));
            }
            return results;
        }
    }
}
