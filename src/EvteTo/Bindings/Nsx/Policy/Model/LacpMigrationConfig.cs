/*
 * Carries a list of Pnic objects, a fallback Pnic, a DvsMoId string and a list of management port
 * group names, and Validate reports which of the required ones are unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LacpMigrationConfig, as Initialize-LacpMigrationConfig builds it.</summary>
    public class LacpMigrationConfig
    {
        public List<Pnic> Pnics { get; set; }

        public string DvsMoId { get; set; }

        public Pnic FallbackPnic { get; set; }

        public List<string> MgmtDvportgroups { get; set; }

        /// <summary>
        /// Adds one ValidationResult for each required property that is null, in the order Pnics,
        /// FallbackPnic, MgmtDvportgroups. DvsMoId is optional. An empty Pnics list passes because
        /// only null is checked, and the Pnic objects themselves are not validated here. Returns an
        /// empty list when all three are set.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Pnics == null)
            {
                results.Add(new ValidationResult("Property 'Pnics' is required for LacpMigrationConfig."));
            }
            if (FallbackPnic == null)
            {
                results.Add(new ValidationResult("Property 'FallbackPnic' is required for LacpMigrationConfig."));
            }
            if (MgmtDvportgroups == null)
            {
                results.Add(new ValidationResult("Property 'MgmtDvportgroups' is required for LacpMigrationConfig."));
            }
            return results;
        }
    }
}
