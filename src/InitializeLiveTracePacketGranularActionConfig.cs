namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;

    /// <summary>
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig
    /// </summary>
    [Cmdlet("Initialize", "LiveTracePacketGranularActionConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig))]
    public class InitializeLiveTracePacketGranularActionConfig : PSCmdlet {

        /// <summary>
        /// <para type="description">Indicates the specific traceflow type at the packet level.</para>
        /// </summary>
        [Parameter(
            Mandatory=true
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig.TraceTypeEnum TraceType {
            get {
                return _TraceType;
            }
            set {
                _TraceType = value;
                // Mandatory, so this flag is always set before ProcessRecord and TraceType is
                // always copied.
                _TraceTypeSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig.TraceTypeEnum _TraceType;
        private bool _TraceTypeSpecified;

        /// <summary>
        /// <para type="description">Contains IPSec encrypted traffic credentials for the destination after the packet is routed out</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig DestIpsecVpnConfig {
            get {
                return _DestIpsecVpnConfig;
            }
            set {
                _DestIpsecVpnConfig = value;
                _DestIpsecVpnConfigSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig _DestIpsecVpnConfig;
        private bool _DestIpsecVpnConfigSpecified;

        /// <summary>
        /// <para type="description">For NSservice resources inside group, use this field to point to which service is used for traceflow packet gentation. By default, traceflow packet will be generated according to the first service.</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public string DestPortPath {
            get {
                return _DestPortPath;
            }
            set {
                _DestPortPath = value;
                _DestPortPathSpecified = true;
            }
        }

        private string _DestPortPath;
        private bool _DestPortPathSpecified;

        /// <summary>
        /// <para type="description">Defines constraints for sampling in LiveTrace session, limits number of captured packets and the sampling rate.</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTraceSamplingConfig Sampling {
            get {
                return _Sampling;
            }
            set {
                _Sampling = value;
                _SamplingSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.LiveTraceSamplingConfig _Sampling;
        private bool _SamplingSpecified;

        /// <summary>
        /// <para type="description">Filters used for the trace and take the reverse session of the trace</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData ReverseFilter {
            get {
                return _ReverseFilter;
            }
            set {
                _ReverseFilter = value;
                _ReverseFilterSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData _ReverseFilter;
        private bool _ReverseFilterSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig");

            EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig instance = new EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig();
            // Copy order does not matter; each property is independent and validation runs only
            // after all of them are set.
            if (_DestPortPathSpecified) {
                instance.DestPortPath = this.DestPortPath;
            }

            if (_TraceTypeSpecified) {
                instance.TraceType = this.TraceType;
            }

            if (_SamplingSpecified) {
                // The sampling object is passed by reference and is not validated again by this
                // cmdlet beyond what the model's Validate covers.
                instance.Sampling = this.Sampling;
            }

            if (_DestIpsecVpnConfigSpecified) {
                instance.DestIpsecVpnConfig = this.DestIpsecVpnConfig;
            }

            if (_ReverseFilterSpecified) {
                // The reverse filter is optional; an omitted one leaves the model default.
                instance.ReverseFilter = this.ReverseFilter;
            }

            // All assignments above must finish before this call so that validation sees the
            // complete object.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the record after reporting every message, so no partly valid action config
                // is output.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(instance);
            }
        }
    }
}
