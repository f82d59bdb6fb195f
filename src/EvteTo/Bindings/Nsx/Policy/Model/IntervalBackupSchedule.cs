/*
 * Extends BackupSchedule with the number of seconds between backups.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IntervalBackupSchedule, as Initialize-IntervalBackupSchedule builds it.</summary>
    public class IntervalBackupSchedule : BackupSchedule
    {
        public long? SecondsBetweenBackups { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Only the inherited ResourceType is required. SecondsBetweenBackups may be null, zero
            // or negative without producing any message.
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IntervalBackupSchedule."));
            }
            return results;
        }
    }
}
