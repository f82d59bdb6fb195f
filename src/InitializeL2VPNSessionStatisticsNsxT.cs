/*
 * Creates an L2VPNSessionStatisticsNsxT object from an optional alarm and a required resource
 * type, then validates and emits it. The setters flag which parameters were given, and only
 * flagged values are copied. A failed validation writes each problem as an error and then throws
 * instead of returning an object.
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
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatisticsNsxT </summary>
    [Cmdlet(VerbsData.Initialize, "L2VPNSessionStatisticsNsxT", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatisticsNsxT) })]
    public class InitializeL2VPNSessionStatisticsNsxT : PSCmdlet
    {
        // When no alarm is passed, _AlarmSpecified stays false and Alarm on the new object is
        // never assigned.
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        private bool _AlarmSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatisticsPerEP.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm { get => _Alarm; set { _Alarm = value; _AlarmSpecified = true; } }

        // The enum used here is the one declared on L2VPNSessionStatisticsPerEP. Because the
        // parameter is mandatory, the binder requires it, and its flag is true whenever
        // ProcessRecord runs.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatisticsPerEP.ResourceTypeEnum ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatisticsNsxT");
            EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatisticsNsxT object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionStatisticsNsxT();
            // Copying is flag-driven, so passing $null for Alarm still assigns null, whereas
            // leaving it out does not.
            if (_AlarmSpecified)
            {
                object_.Alarm = this.Alarm;
            }
            if (_ResourceTypeSpecified)
            {
                object_.ResourceType = this.ResourceType;
            }
            // A null or empty result means the object is valid and goes to the output; otherwise
            // every problem is reported before the exception.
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
