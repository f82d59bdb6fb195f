/*
 * Builds a FirstNSampling model from two mandatory parameters, SamplingType and MatchNumber.
 * ProcessRecord copies both onto a new model, runs its Validate method, and either writes each
 * result as an error and throws or emits the model.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "FirstNSampling", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FirstNSampling))]
    public class InitializeFirstNSampling : PSCmdlet {
        /// <summary>
        /// Because this parameter is mandatory, PowerShell prompts for it or fails binding before
        /// ProcessRecord runs, so in a normal call the setter has run and the flag is set.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Int64 MatchNumber {
            get {
                return _MatchNumber;
            }
            set {
                _MatchNumber = value;
                _MatchNumberSpecified = true;
            }
        }
        private System.Int64 _MatchNumber;
        private bool _MatchNumberSpecified;
        /// <summary>
        /// The enum type is nested in SamplingArgument; binding accepts only values of that enum.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SamplingArgument.SamplingTypeEnum SamplingType {
            get {
                return _SamplingType;
            }
            set {
                _SamplingType = value;
                _SamplingTypeSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SamplingArgument.SamplingTypeEnum _SamplingType;
        private bool _SamplingTypeSpecified;
        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FirstNSampling");

            var _finalModel = new EvteTo.Bindings.Nsx.Policy.Model.FirstNSampling();
            // Copied before MatchNumber, in reverse order of the parameter declarations; the two
            // assignments are independent of each other.
            if (_SamplingTypeSpecified)
            {
                _finalModel.SamplingType = SamplingType;
            }
            if (_MatchNumberSpecified)
            {
                _finalModel.MatchNumber = MatchNumber;
            }

            var _result = _finalModel.Validate();

            if(_result != null && _result.Any())
            {
                foreach (var item in _result)
                {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Stops with a terminating error after all messages are written, so no model is
                // emitted.
                throw new ArgumentException();
            }

            WriteObject(_finalModel);
        }

    }
}
