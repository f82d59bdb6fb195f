/*
 * Builds a BackupConfiguration model from up to six optional cmdlet parameters and sends it down
 * the pipeline. Each parameter property stores its value together with a flag that becomes true
 * when PowerShell binds it. ProcessRecord later copies only the flagged values, so omitted
 * parameters leave the model's initial values untouched. After copying, the Validate results
 * decide the outcome. A null or empty result emits the object; otherwise every result is written
 * as an error and an ArgumentException stops the cmdlet.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BackupConfiguration.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BackupConfiguration.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BackupConfiguration">Initialize-BackupConfiguration</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BackupConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BackupConfiguration))]
    public class InitializeBackupConfiguration: PSCmdlet
    {
        /// <summary>
        /// A plain bool cannot show whether it was given, so the paired flag records binding.
        /// Passing -BackupEnabled $false sets the flag and assigns false to the model, while
        /// omitting the parameter skips the assignment entirely.
        /// </summary>
        private bool _BackupEnabled;
        private bool _BackupEnabledSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule _BackupSchedule;
        private bool _BackupScheduleSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.RemoteFileServer _RemoteFileServer;
        private bool _RemoteFileServerSpecified;
        /// <summary>
        /// Holds the passphrase text exactly as bound. This class applies none of the length or
        /// character rules listed in the parameter description.
        /// </summary>
        private string _Passphrase;
        private bool _PassphraseSpecified;
        /// <summary>
        /// Both interval fields are long values whose default of 0 looks the same as an explicit 0
        /// without their flags. For example, -InventorySummaryInterval 0 sets the flag and writes 0
        /// to the model.
        /// </summary>
        private long _AfterInventoryUpdateInterval;
        private bool _AfterInventoryUpdateIntervalSpecified;
        private long _InventorySummaryInterval;
        private bool _InventorySummaryIntervalSpecified;
        /// <param name="BackupEnabled">Status of backup</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public bool BackupEnabled
        {
            get => _BackupEnabled;
            set
            {
                _BackupEnabled = value;
                _BackupEnabledSpecified = true;
            }
        }
        /// <param name="BackupSchedule">Schedule for backup</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule BackupSchedule
        {
            get => _BackupSchedule;
            set
            {
                _BackupSchedule = value;
                _BackupScheduleSpecified = true;
            }
        }
        /// <param name="RemoteFileServer">Remote file server to send inventory summary</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.RemoteFileServer RemoteFileServer
        {
            get => _RemoteFileServer;
            set
            {
                _RemoteFileServer = value;
                _RemoteFileServerSpecified = true;
            }
        }
        /// <param name="Passphrase">Passphrase to encrypt/decrypt backup inventory summary. Passphrase requirements: Must be at least 8 characters. Must have at least 1 lowercase letter, 1 uppercase letter, 1 number and 1 special character. Must not include more than two consecutive occurances of the same character.</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string Passphrase
        {
            get => _Passphrase;
            set
            {
                _Passphrase = value;
                _PassphraseSpecified = true;
            }
        }
        /// <param name="AfterInventoryUpdateInterval">Interval(in minutes) to backup inventory summary after an inventory update</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public long AfterInventoryUpdateInterval
        {
            get => _AfterInventoryUpdateInterval;
            set
            {
                _AfterInventoryUpdateInterval = value;
                _AfterInventoryUpdateIntervalSpecified = true;
            }
        }
        /// <param name="InventorySummaryInterval">Frequency to backup summary (in minutes)</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public long InventorySummaryInterval
        {
            get => _InventorySummaryInterval;
            set
            {
                _InventorySummaryInterval = value;
                _InventorySummaryIntervalSpecified = true;
            }
        }
        /// <summary>
        /// No parameter takes pipeline input, so this builds one model object per invocation.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BackupConfiguration");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BackupConfiguration();
            // Each guarded block copies one parameter and is skipped when that parameter was not
            // bound, so an omitted parameter never overwrites the model's initial value.
            if (_AfterInventoryUpdateIntervalSpecified)
            {
                CreatedObject.AfterInventoryUpdateInterval = AfterInventoryUpdateInterval;
            }
            if (_BackupScheduleSpecified)
            {
                // BackupSchedule and RemoteFileServer are reference types, so the model holds the
                // same instances the caller passed.
                CreatedObject.BackupSchedule = BackupSchedule;
            }
            // The passphrase string is handed to the model unchanged, with no masking or checking
            // here.
            if (_PassphraseSpecified)
            {
                CreatedObject.Passphrase = Passphrase;
            }
            if (_BackupEnabledSpecified)
            {
                CreatedObject.BackupEnabled = BackupEnabled;
            }
            if (_InventorySummaryIntervalSpecified)
            {
                CreatedObject.InventorySummaryInterval = InventorySummaryInterval;
            }
            if (_RemoteFileServerSpecified)
            {
                CreatedObject.RemoteFileServer = RemoteFileServer;
            }
            // For example, if Validate returns two results, two error records are written, each
            // with category InvalidArgument and the result as target object, and then one
            // ArgumentException ends the command.
            var CreatedObjectValidationResults = CreatedObject.Validate();
            // A null result is treated the same as an empty one: the object counts as valid and is
            // emitted.
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                throw new System.ArgumentException();
            }
            // Reached only when validation produced no results.
            WriteObject(CreatedObject);
        }
    }
}
