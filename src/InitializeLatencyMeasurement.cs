/*
 * Produces one LatencyMeasurement model from the bound parameters and writes it to the pipeline
 * only after the model's Validate reports nothing. Each parameter's setter records the value and
 * marks it as specified. ProcessRecord assigns only the marked values to the new model, leaving
 * the rest at whatever the model starts with. Validation failures are written as one error per
 * result, and then an ArgumentException ends the cmdlet.
 */
using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// 
    ///Creates a new object of type LatencyMeasurement.
    /// 
    ///The Initialize-LatencyMeasurement cmdlet creates a new object of type 
    ///LatencyMeasurement.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "LatencyMeasurement", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurement))]
    public class InitializeLatencyMeasurement : System.Management.Automation.PSCmdlet
    {
        
        private 
        bool _FullNetworkPathLatency;
        private bool _FullNetworkPathLatencySpecified;
        private 
        bool _Enabled;
        /// <summary>
        /// Enabled is mandatory, so in a normal call this flag is always true and even
        /// -Enabled:$false is copied to the model.
        /// </summary>
        private bool _EnabledSpecified;
        private 
        uint _SamplingRate;
        /// <summary>
        /// SamplingRate is UInt32, so a negative argument such as -1 fails parameter binding before
        /// ProcessRecord runs. A value of 0 is accepted here and left to Validate.
        /// </summary>
        private bool _SamplingRateSpecified;
        /// 
        ///Flag to specify that full network path latency should be measured.
        /// 
        [Parameter(Mandatory = false)]
        public System.Boolean FullNetworkPathLatency {
            get {
                return this._FullNetworkPathLatency;
            }
            set {
                this._FullNetworkPathLatency = value;
                this._FullNetworkPathLatencySpecified = true;
            }
        }

        /// 
        ///Whether to enable or disable latency measurement for the network site.
        /// 
        [Parameter(Mandatory = true)]
        public System.Boolean Enabled {
            get {
                return this._Enabled;
            }
            set {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        /// 
        ///Packet sampling rate.
        /// 
        [Parameter(Mandatory = false)]
        public System.UInt32 SamplingRate {
            get {
                return this._SamplingRate;
            }
            set {
                this._SamplingRate = value;
                this._SamplingRateSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurement");

            EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurement resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurement();

            if (this._EnabledSpecified) {resultItem.Enabled = this.Enabled;}
            if (this._FullNetworkPathLatencySpecified) {resultItem.FullNetworkPathLatency = this.FullNetworkPathLatency;}
            // Copied only when bound, so omitting -SamplingRate leaves the model's rate unassigned
            // rather than set to 0.
            if (this._SamplingRateSpecified) {resultItem.SamplingRate = this.SamplingRate;}

            var require = resultItem.Validate();
            // A null return counts as no failures.
            if (require != null && require.Any()) {
                foreach (var validationResult in require)
                {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the cmdlet, so the object that failed validation is not output.
                throw new System.ArgumentException();
            }

            this.WriteObject(resultItem);
        }
    }
}
