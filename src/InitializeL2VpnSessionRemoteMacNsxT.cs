/*
 * Builds an L2VpnSessionRemoteMacNsxT object from an optional alarm and a required resource type,
 * then validates and emits it. Each setter marks its parameter as given, and ProcessRecord copies
 * only the marked values onto a new object. Validation problems are written as individual errors
 * and followed by an exception, so an invalid object never reaches the output.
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
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacNsxT </summary>
    [Cmdlet(VerbsData.Initialize, "L2VpnSessionRemoteMacNsxT", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacNsxT) })]
    public class InitializeL2VpnSessionRemoteMacNsxT : PSCmdlet
    {
        // The flag records whether Alarm was passed at all. An omitted alarm is skipped, while an
        // explicit $null is copied.
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        private bool _AlarmSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacPerEP.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm { get => _Alarm; set { _Alarm = value; _AlarmSpecified = true; } }

        // The enum comes from L2VpnSessionRemoteMacPerEP. Being mandatory, it is bound before
        // ProcessRecord, so its copy below always runs.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacPerEP.ResourceTypeEnum ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacNsxT");
            EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacNsxT object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacNsxT();
            if (_AlarmSpecified)
            {
                object_.Alarm = this.Alarm;
            }
            if (_ResourceTypeSpecified)
            {
                object_.ResourceType = this.ResourceType;
            }
            // Validation sees both copied values together. A null or empty result sends the object
            // to the output unchanged.
            IEnumerable<IValidationResult> resultUnknown_ = object_.Validate();
            if (resultUnknown_ != null && resultUnknown_.Any())
            {
                foreach (var result_ in resultUnknown_)
                {
                    // Each problem is written as a non-terminating InvalidArgument error with the
                    // validation result as its target. All of them appear before the exception
                    // that follows.
                    WriteError(new ErrorRecord(new ArgumentException(result_.ErrorMessage), "", ErrorCategory.InvalidArgument, result_));
                }
                throw new ArgumentException();
            }
            WriteObject(object_);
        }
    }
}
