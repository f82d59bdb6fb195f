/*
 * Builds an IdsPcapConfig from whichever of its three optional parameters the caller bound, runs
 * the model's own validation, and writes the object to the pipeline only if no validation errors
 * come back.
 */
using System;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "IdsPcapConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsPcapConfig))]
    public class InitializeIdsPcapConfig : PSCmdlet {
        [Parameter(Mandatory = false)]
        public System.Int32 PcapByteCount {
            get {
                return _PcapByteCount;
            }
            // The setter also records that the value was bound, so an explicit 0 can be told apart
            // from the unset default of 0.
            set {
                _PcapByteCount = value;
                _PcapByteCountSpecified = true;
            }
        }
        private System.Int32 _PcapByteCount;
        private System.Boolean _PcapByteCountSpecified;
        [Parameter(Mandatory = false)]
        public System.Int32 PcapPacketCount {
            get {
                return _PcapPacketCount;
            }
            set {
                _PcapPacketCount = value;
                _PcapPacketCountSpecified = true;
            }
        }
        private System.Int32 _PcapPacketCount;
        private System.Boolean _PcapPacketCountSpecified;
        [Parameter(Mandatory = false)]
        public System.Boolean PcapEnabled {
            get {
                return _PcapEnabled;
            }
            // As with the counts, binding false still counts as given and is copied to the model.
            set {
                _PcapEnabled = value;
                _PcapEnabledSpecified = true;
            }
        }
        private System.Boolean _PcapEnabled;
        private System.Boolean _PcapEnabledSpecified;
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsPcapConfig");
            var instance = new IdsPcapConfig();
            // Only bound parameters are copied, so unbound properties keep whatever the new model
            // object starts with.
            if (_PcapPacketCountSpecified) {
                instance.PcapPacketCount = PcapPacketCount;
            }
            if (_PcapEnabledSpecified) {
                instance.PcapEnabled = PcapEnabled;
            }
            if (_PcapByteCountSpecified) {
                instance.PcapByteCount = PcapByteCount;
            }
            var validationResult = instance.Validate();
            // A null or empty result both mean the object passed.
            if (validationResult != null && validationResult.Any()) {
                foreach (var e in validationResult) {
                    // Every failure is reported first, each with an empty error id and the
                    // validation result as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // The throw stops the cmdlet after all errors are written, so no partly invalid
                // object reaches the pipeline.
                throw new System.ArgumentException();
            }
            WriteObject(instance);
        }
    }
}
