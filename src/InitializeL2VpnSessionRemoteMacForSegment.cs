/*
 * Builds an L2VpnSessionRemoteMacForSegment object from a required segment path, validates it, and
 * writes it to the pipeline. The path is set through a flag-raising setter and copied only when
 * that flag is set. Validation problems are reported one by one before an exception ends the call.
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
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacForSegment </summary>
    [Cmdlet(VerbsData.Initialize, "L2VpnSessionRemoteMacForSegment", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacForSegment) })]
    public class InitializeL2VpnSessionRemoteMacForSegment : PSCmdlet
    {
        private string _SegmentPath;
        private bool _SegmentPathSpecified;

        // As a mandatory string parameter, PowerShell rejects a missing, null or empty value
        // before ProcessRecord runs, so the setter has always raised the flag by then.
        [Parameter(Mandatory = true)]
        public string SegmentPath { get => _SegmentPath; set { _SegmentPath = value; _SegmentPathSpecified = true; } }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacForSegment");
            EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacForSegment object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionRemoteMacForSegment();

            // Because the parameter is mandatory, this copy always happens. The path's format is
            // not checked here; any such rule belongs to Validate.
            if (_SegmentPathSpecified) { object_.SegmentPath = SegmentPath; }

            // A null or empty result means success, and the object is written. Otherwise each
            // problem becomes an InvalidArgument error before the throw.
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
