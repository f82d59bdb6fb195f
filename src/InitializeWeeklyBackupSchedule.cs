namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Sdk.Nsx.Policy.Initialize;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Returns an initialized 'WeeklyBackupSchedule' object. 
    /// </summary>
    [Cmdlet("Initialize", "WeeklyBackupSchedule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.WeeklyBackupSchedule))]
    public class InitializeWeeklyBackupSchedule : PSCmdlet {
    
        /// <summary>
        /// <para type="description">Indicates which days of week the backup will be executed.</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<long> DaysOfWeek { get {return _DaysOfWeek;} set { _DaysOfWeek = value; _DaysOfWeekSpecified = true;}}
        /// <summary>
        /// A list of long, so binding accepts any integer. Any day range is left to the model's
        /// validation.
        /// </summary>
        private List<long> _DaysOfWeek;
        private bool _DaysOfWeekSpecified = false;

        /// <summary>
        /// Mandatory enum parameter with no help text. The enum is declared on BackupSchedule.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.ResourceTypeEnum ResourceType { get {return _ResourceType;} set { _ResourceType = value; _ResourceTypeSpecified = true;}}
        private EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// <para type="description">Hours of day (24 hour clock) in the backup time.</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public ulong HourOfDay { get {return _HourOfDay;} set { _HourOfDay = value; _HourOfDaySpecified = true;}}
        /// <summary>
        /// A ulong, so negative hours fail at binding. Any upper bound is left to the model.
        /// </summary>
        private ulong _HourOfDay;
        private bool _HourOfDaySpecified = false;

        /// <summary>
        /// <para type="description">Minutes of an hour in the backup time.</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public ulong MinuteOfDay { get {return _MinuteOfDay;} set { _MinuteOfDay = value; _MinuteOfDaySpecified = true;}}
        /// <summary>
        /// A ulong, so negative minutes fail at binding.
        /// </summary>
        private ulong _MinuteOfDay;
        private bool _MinuteOfDaySpecified = false;

        /// <summary>
        /// Each bound input is assigned to the result. The model's Validate decides whether the
        /// result passes.
        /// </summary>
        protected override void ProcessRecord() { 
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.WeeklyBackupSchedule");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.WeeklyBackupSchedule{};
            if(_ResourceTypeSpecified){ result.ResourceType = this.ResourceType; }
            if(_DaysOfWeekSpecified){ result.DaysOfWeek = this.DaysOfWeek; }
            if(_HourOfDaySpecified){ result.HourOfDay = this.HourOfDay; }
            if(_MinuteOfDaySpecified){ result.MinuteOfDay = this.MinuteOfDay; }
            // A null or empty result from Validate is treated as valid.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // One error record per message, then a single terminating throw.
                foreach (var r in results) {
                  WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                throw new ArgumentException();
            }
            // Emitted only when validation found nothing.
            WriteObject(result);
        }
    }
}
