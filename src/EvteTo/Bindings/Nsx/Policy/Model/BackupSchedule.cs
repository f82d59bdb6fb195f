/*
 * Names the kind of backup schedule, interval or weekly, through a nullable enum that must be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BackupSchedule, as Initialize-BackupSchedule builds it.</summary>
    public class BackupSchedule
    {
        public enum ResourceTypeEnum
        {
            IntervalBackupSchedule,
            WeeklyBackupSchedule
        }

        /// <summary>
        /// Nullable so an unset kind reads as null. A plain enum would default to
        /// IntervalBackupSchedule and would always pass Validate.
        /// </summary>
        public BackupSchedule.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for BackupSchedule."));
            }
            return results;
        }
    }
}
