/*
 * Builds an Uplink model for the Initialize-Uplink cmdlet from a mandatory uplink type enum, a
 * mandatory name string and an optional info enum, then validates it and writes it to the
 * pipeline. Each setter flags that its value was bound. ProcessRecord copies only flagged values,
 * so an omitted UplinkInfo leaves the model's own value. Any validation result is written as an
 * error record, after which an exception ends the command without output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using Uplink = EvteTo.Bindings.Nsx.Policy.Model.Uplink;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using VB = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "Uplink", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Uplink))]
    public class InitializeUplink : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.Uplink.UplinkTypeEnum _UplinkType;
        private bool _UplinkTypeSpecified;
        private string _UplinkName;
        private bool _UplinkNameSpecified;
        /// <summary>
        /// As an enum, _UplinkInfo always holds a value, the value 0 by default; only
        /// _UplinkInfoSpecified decides whether it is copied, so an explicit choice of that same
        /// value is still assigned.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Uplink.UplinkInfoEnum _UplinkInfo;
        private bool _UplinkInfoSpecified;

        /// <summary>
        /// UplinkType and UplinkName are mandatory, so PowerShell binds both before ProcessRecord
        /// runs and their flags are set whenever the body executes.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Uplink.UplinkTypeEnum UplinkType
        {
            get
            {
                return _UplinkType; 
            }
            set
            {
                _UplinkType = value;
                _UplinkTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string UplinkName
        {
            get
            {
                return _UplinkName; 
            }
            set
            {
                _UplinkName = value;
                _UplinkNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Uplink.UplinkInfoEnum UplinkInfo
        {
            get
            {
                return _UplinkInfo; 
            }
            set
            {
                _UplinkInfo = value;
                _UplinkInfoSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Uplink");
            var local = new Uplink();
            if (_UplinkTypeSpecified)
            {
                local.UplinkType = UplinkType;
            }
            if (_UplinkInfoSpecified)
            {
                local.UplinkInfo = UplinkInfo;
            }
            if (_UplinkNameSpecified)
            {
                local.UplinkName = UplinkName;
            }
            IEnumerable<IValidationResult> validationResults = local.Validate();
            // A null return from Validate counts as no errors.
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
                // Ends the command after the errors are written, so the Uplink is not emitted.
                throw new ArgumentException();
            }
            this.WriteObject(local);
        }
    }
}
