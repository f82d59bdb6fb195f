/*
 * Builds a ConsolidatedStatusNsxT from up to three optional status objects, validates it and emits
 * it. Alarm accepts pipeline input, so PowerShell runs ProcessRecord once per piped alarm and each
 * run produces a separate object. ConsolidatedStatus and EnforcedStatus are bound once and reused
 * in every run.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ConsolidatedStatusNsxT")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConsolidatedStatusNsxT))]
    public class InitializeConsolidatedStatusNsxT : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        /// <summary>
        /// With ValueFromPipeline, each piped PolicyRuntimeAlarm is bound here before its
        /// ProcessRecord call, and binding also sets _AlarmSpecified.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm {
            get { return _Alarm; }
            set { _Alarm = value; _AlarmSpecified = true; }
        }
        private bool _AlarmSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.ConsolidatedStatus _ConsolidatedStatus;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ConsolidatedStatus ConsolidatedStatus {
            get { return _ConsolidatedStatus; }
            set { _ConsolidatedStatus = value; _ConsolidatedStatusSpecified = true; }
        }
        private bool _ConsolidatedStatusSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusDetailsNsxT _EnforcedStatus;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusDetailsNsxT EnforcedStatus {
            get { return _EnforcedStatus; }
            set { _EnforcedStatus = value; _EnforcedStatusSpecified = true; }
        }
        private bool _EnforcedStatusSpecified;
        /// <summary>
        /// Example: piping two alarms with -EnforcedStatus e yields two objects, each holding one
        /// alarm and both carrying e.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConsolidatedStatusNsxT");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ConsolidatedStatusNsxT();
            if(_AlarmSpecified)
            {
                outObject.Alarm = Alarm;
            }
            if(_ConsolidatedStatusSpecified)
            {
                outObject.ConsolidatedStatus = ConsolidatedStatus;
            }
            if(_EnforcedStatusSpecified)
            {
                outObject.EnforcedStatus = EnforcedStatus;
            }

            // Validation runs on the assembled object, so it sees the combined effect of whichever
            // parameters were copied.
            var validationResults = outObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the whole pipeline at the first invalid object, so later piped alarms are
                // not processed.
                throw new System.ArgumentException();
            }
            // One object is written per ProcessRecord call, so the output count matches the number
            // of valid records.
            WriteObject(outObject);
        }
    }
} //EvteTo.Sdk.Nsx.Policy.Initialize.Model
