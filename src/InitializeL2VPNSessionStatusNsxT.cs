/*
 * Produces an L2VPNSessionStatusNsxT object carrying an optional alarm and a mandatory resource
 * type, after checking it with the model's Validate method. Values reach the object only through
 * the flags raised by the property setters. Any validation problem is reported as an
 * InvalidArgument error, and the cmdlet then stops with an exception.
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
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatusNsxT </summary>
    [Cmdlet(VerbsData.Initialize, "L2VPNSessionStatusNsxT", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatusNsxT) })]
    public class InitializeL2VPNSessionStatusNsxT : PSCmdlet
    {
        // Paired flags let ProcessRecord skip an alarm that was never passed, rather than copying
        // the field's unset value.
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        private bool _AlarmSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatusPerEP.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm { get => _Alarm; set { _Alarm = value; _AlarmSpecified = true; } }

        // Takes its values from the enum on L2VPNSessionStatusPerEP. PowerShell will not run
        // ProcessRecord until this mandatory value is bound.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatusPerEP.ResourceTypeEnum ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatusNsxT");
            EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatusNsxT object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatusNsxT();
            // Only flagged values are assigned; an explicit $null alarm is still copied because
            // the flag, not the value, is tested.
            if (_AlarmSpecified)
            {
                object_.Alarm = this.Alarm;
            }
            if (_ResourceTypeSpecified)
            {
                object_.ResourceType = this.ResourceType;
            }
            // Validation runs once, on the finished object. An empty or null result lets it be
            // written; any entries lead to error records and the throw.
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
