/*
 * Builds a LiveTraceSamplingConfig model object for the PowerShell pipeline from three optional
 * numeric limits: a match count, a sampling interval and a sampling rate. Each setter stores its
 * long value and raises a flag. ProcessRecord creates a new instance, copies only the flagged
 * limits, and runs the model's Validate. The instance is written to output when nothing is
 * reported; otherwise every failure is written as an error and an ArgumentException ends the call.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;

    /// <summary>
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.LiveTraceSamplingConfig
    /// </summary>
    [Cmdlet("Initialize", "LiveTraceSamplingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LiveTraceSamplingConfig))]
    public class InitializeLiveTraceSamplingConfig : PSCmdlet {

        /// <summary>
        /// <para type="description">Constraints for the number of packets required to be inspected in the LiveTrace session.</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public long MatchNumber {
            get {
                return _MatchNumber;
            }
            set {
                _MatchNumber = value;
                // The flag matters because 0 is both the long default and a value a caller might
                // pass deliberately.
                _MatchNumberSpecified = true;
            }
        }

        /// <summary>
        /// Holds whatever the caller bound; no range is enforced in this class, so negative or very
        /// large values are left for Validate to judge.
        /// </summary>
        private long _MatchNumber;
        private bool _MatchNumberSpecified;

        /// <summary>
        /// <para type="description">Constraints for the maximum time interval (in second) between the captured packets</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public long SamplingInterval {
            get {
                return _SamplingInterval;
            }
            set {
                _SamplingInterval = value;
                // Raised on any assignment, so an interval of 0 is forwarded as an explicit 0.
                _SamplingIntervalSpecified = true;
            }
        }

        private long _SamplingInterval;
        private bool _SamplingIntervalSpecified;

        /// <summary>
        /// <para type="description">(Not supported) Indicates the percentage of packets that can be inspected as a part of the LiveTrace session with the LIVE_TRAFFIC option</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public long SamplingRate {
            get {
                return _SamplingRate;
            }
            set {
                _SamplingRate = value;
                // Same flag rule as the other limits; whether a given rate is accepted is up to
                // the model's Validate, not this class.
                _SamplingRateSpecified = true;
            }
        }

        private long _SamplingRate;
        private bool _SamplingRateSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LiveTraceSamplingConfig");

            EvteTo.Bindings.Nsx.Policy.Model.LiveTraceSamplingConfig instance = new EvteTo.Bindings.Nsx.Policy.Model.LiveTraceSamplingConfig();
            // For example, -MatchNumber 50 -SamplingInterval 0 copies 50 and 0, while
            // SamplingRate, not bound, is left as the instance's initial value.
            if (_MatchNumberSpecified) {
                instance.MatchNumber = this.MatchNumber;
            }

            if (_SamplingIntervalSpecified) {
                instance.SamplingInterval = this.SamplingInterval;
            }

            // Skipped entirely when SamplingRate was not passed, so the model never sees this
            // class's unset 0 for it.
            if (_SamplingRateSpecified) {
                instance.SamplingRate = this.SamplingRate;
            }

            // The limits are checked together after copying, so any rule spanning several of them
            // sees the final set.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Ends the call with a terminating error once all per-rule messages are out; no
                // instance is written.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(instance);
            }
        }
    }
}
