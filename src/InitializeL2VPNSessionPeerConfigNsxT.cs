/*
 * Builds an L2VPNSessionPeerConfigNsxT object holding an optional alarm and a required resource
 * type, validates it, and writes it out. ResourceType must be bound before processing starts.
 * Alarm can arrive from the pipeline, so ProcessRecord may run several times in one call, emitting
 * one object per piped alarm.
 */
using System;
using System.Collections.Generic;

using System.Management.Automation;
using System.Collections;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionPeerConfigNsxT </summary>
    [Cmdlet(VerbsData.Initialize, "L2VPNSessionPeerConfigNsxT", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionPeerConfigNsxT) })]
    public class InitializeL2VPNSessionPeerConfigNsxT : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        private bool _AlarmSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionPeerConfigPerEP.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        // Because Alarm takes pipeline input, each piped PolicyRuntimeAlarm is bound here and
        // triggers its own ProcessRecord. For example, piping two alarms with -ResourceType given
        // once yields two objects that share that resource type.
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm { get => _Alarm; set { _Alarm = value; _AlarmSpecified = true; } }

        // The type comes from the enum declared on L2VPNSessionPeerConfigPerEP. As a mandatory
        // parameter, it is always bound before ProcessRecord runs.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionPeerConfigPerEP.ResourceTypeEnum ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        // Each run creates a new object, so objects emitted for different piped alarms are
        // separate instances.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionPeerConfigNsxT");
            EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionPeerConfigNsxT object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionPeerConfigNsxT();
            if (_AlarmSpecified)
            {
                object_.Alarm = this.Alarm;
            }
            if (_ResourceTypeSpecified)
            {
                object_.ResourceType = this.ResourceType;
            }
            // Validation applies per object. If one piped alarm produces a failing object, the
            // throw below ends the cmdlet, and later inputs are not processed.
            IEnumerable<IValidationResult> resultUnknown_ = object_.Validate();
            if (resultUnknown_ != null && resultUnknown_.Any())
            {
                foreach (var result_ in resultUnknown_)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result_.ErrorMessage), "", ErrorCategory.InvalidArgument, result_));
                }
                throw new ArgumentException();
            }
            WriteObject(object_);
        }
    }
}
