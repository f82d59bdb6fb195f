/*
 * Creates a BackupSchedule model whose only settable value is its ResourceType enum, validates it,
 * and writes it to the pipeline, or reports each validation result and throws.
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
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BackupSchedule">Initialize-BackupSchedule</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BackupSchedule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule))]
    public class InitializeBackupSchedule: PSCmdlet
    {
        /// <summary>
        /// ResourceType is mandatory, so PowerShell prompts for or rejects a missing value before
        /// ProcessRecord runs. The paired flag is still checked there before copying.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <param name="ResourceType"></param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule.ResourceTypeEnum ResourceType
        {
            get => _ResourceType;
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BackupSchedule();
            // Taken whenever PowerShell has bound ResourceType. The guard leaves the model
            // untouched if the property was never set.
            if (_ResourceTypeSpecified)
            {
                CreatedObject.ResourceType = ResourceType;
            }
            var CreatedObjectValidationResults = CreatedObject.Validate();
            // Any validation result aborts the command after its message is written as an error,
            // so a schedule is emitted only when Validate returns null or nothing.
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                // The exception carries no message of its own; the useful text is in the error
                // records written just before it.
                throw new System.ArgumentException();
            }
            WriteObject(CreatedObject);
        }
    }
}
