/*
 * Adds DaysOfWeek, HourOfDay and MinuteOfDay to BackupSchedule, and Validate requires those three
 * and the inherited ResourceType to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>WeeklyBackupSchedule, as Initialize-WeeklyBackupSchedule builds it.</summary>
    public class WeeklyBackupSchedule : BackupSchedule
    {
        /// <summary>
        /// DaysOfWeek values are not range-checked, and an empty list or one with duplicates passes
        /// Validate.
        /// </summary>
        public List<long> DaysOfWeek { get; set; }

        public ulong? HourOfDay { get; set; }

        public ulong? MinuteOfDay { get; set; }

        /// <summary>
        /// Only nulls are reported, in check order, and base.Validate() is not called, so hour and
        /// minute values of any size pass. With only DaysOfWeek set, three messages come back:
        /// ResourceType, HourOfDay, then MinuteOfDay.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DaysOfWeek == null)
            {
                results.Add(new ValidationResult("Property 'DaysOfWeek' is required for WeeklyBackupSchedule."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for WeeklyBackupSchedule."));
            }
            if (HourOfDay == null)
            {
                results.Add(new ValidationResult("Property 'HourOfDay' is required for WeeklyBackupSchedule."));
            }
            if (MinuteOfDay == null)
            {
                results.Add(new ValidationResult("Property 'MinuteOfDay' is required for WeeklyBackupSchedule."));
            }
            return results;
        }
    }
}
