using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SelectiveSyncSettings, as Initialize-SelectiveSyncSettings builds it.</summary>
    public class SelectiveSyncSettings
    {
        public bool? Enabled { get; set; }

        public List<string> SelectedOrgUnits { get; set; }

        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A false Enabled passes, and SelectedOrgUnits may be null or empty whatever Enabled
            // holds.
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for SelectiveSyncSettings."));
            }
            return results;
        }
    }
}
