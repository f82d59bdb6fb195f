/*
 * Builds an IntervalBackupSchedule model from a mandatory ResourceType and an optional
 * SecondsBetweenBackups. It validates the model and writes it to the pipeline, or reports each
 * failure and throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <exclude/>
    [Cmdlet(VerbsData.Initialize, "IntervalBackupSchedule")]
    [OutputType(new Type[] {
            typeof(EvteTo.Bindings.Nsx.Policy.Model.IntervalBackupSchedule)
        })]
    public class InitializeIntervalBackupSchedule : PSCmdlet
    {
        private long _SecondsBetweenBackups;
        [Parameter(Mandatory =false)]
        public long SecondsBetweenBackups {
            get { return this._SecondsBetweenBackups; }
            set {
                this._SecondsBetweenBackups = value; this._SecondsBetweenBackupsSpecified = true; }
        }
        // A long holds no unset value: -SecondsBetweenBackups 0 and no argument both leave the
        // field at 0, and only this flag decides whether 0 is copied. Any long, including zero or
        // a negative number, reaches Validate unchecked here.
        private bool _SecondsBetweenBackupsSpecified;

        // Typed with the enum nested in BackupSchedule, so PowerShell converts a name given as
        // text to that enum and rejects names it does not hold before ProcessRecord runs.
        private EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.ResourceTypeEnum _ResourceType;
        [Parameter(Mandatory =true)]
        public EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.ResourceTypeEnum ResourceType {
            get { return this._ResourceType; }
            set {
                this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }
        private bool _ResourceTypeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IntervalBackupSchedule");
            EvteTo.Bindings.Nsx.Policy.Model.IntervalBackupSchedule _result = new EvteTo.Bindings.Nsx.Policy.Model.IntervalBackupSchedule();
            if (this._ResourceTypeSpecified) {
                _result.ResourceType = this.ResourceType;
            }
            if (this._SecondsBetweenBackupsSpecified) {
                _result.SecondsBetweenBackups = this.SecondsBetweenBackups;
            }
            // Validation runs after both copies so it sees the finished object. On any result the
            // loop writes one error each, and the throw keeps the object from being emitted.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = _result.Validate();
            if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }
            this.WriteObject(_result);
        }
    }
}
