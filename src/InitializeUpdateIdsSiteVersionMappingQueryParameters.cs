/*
 * Builds an UpdateIdsSiteVersionMappingQueryParameters model for the
 * Initialize-UpdateIdsSiteVersionMappingQueryParameters cmdlet, holding one optional Force value,
 * then validates it and writes it out. The Force setter flags that a value was bound, and
 * ProcessRecord copies Force only when flagged, so omitting it leaves the model's default. Any
 * validation results become error records followed by an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using UpdateIdsSiteVersionMappingQueryParameters = EvteTo.Bindings.Nsx.Policy.Model.UpdateIdsSiteVersionMappingQueryParameters;

    [Cmdlet("Initialize", "UpdateIdsSiteVersionMappingQueryParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UpdateIdsSiteVersionMappingQueryParameters))]
    public class InitializeUpdateIdsSiteVersionMappingQueryParameters : PSCmdlet
    {
        private bool _Force;
        private bool _ForceSpecified;

        /// <summary>
        /// Force is a bool, not a switch, so the caller passes a value such as -Force $false; that
        /// explicit false raises the flag and is assigned, while leaving Force out assigns nothing.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Force
        {
            get
            {
                return _Force; 
            }
            set
            {
                _Force = value;
                _ForceSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UpdateIdsSiteVersionMappingQueryParameters");
            var local = new UpdateIdsSiteVersionMappingQueryParameters();
            if (_ForceSpecified)
            {
                local.Force = Force;
            }
            IEnumerable<IValidationResult> validationResults = local.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(
                        new ErrorRecord(
                            new ArgumentException(validationResult.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidOperation,
                            validationResult));
                }
                throw new ArgumentException();
            }
            this.WriteObject(local);
        }
    }
}
