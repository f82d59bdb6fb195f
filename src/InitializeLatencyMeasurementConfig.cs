/*
 * Wraps a single mandatory SamplingRate into a new LatencyMeasurementConfig model and runs the
 * model's Validate. The object is output only if no validation results come back; otherwise each
 * result is written as an error and an ArgumentException ends the cmdlet.
 */
using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// 
    ///Creates a new object of type LatencyMeasurementConfig.
    /// 
    ///The Initialize-LatencyMeasurementConfig cmdlet creates a new object of type 
    ///LatencyMeasurementConfig.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "LatencyMeasurementConfig", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurementConfig))]
    public class InitializeLatencyMeasurementConfig : System.Management.Automation.PSCmdlet
    {
        
        private 
        uint _SamplingRate;
        /// <summary>
        /// Set by the setter. Because SamplingRate is mandatory, PowerShell binds it before
        /// ProcessRecord, so the copy below happens on every normal call, including for a value of
        /// 0.
        /// </summary>
        private bool _SamplingRateSpecified;
        /// 
        ///Packet sampling rate.
        /// 
        [Parameter(Mandatory = true)]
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
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurementConfig");

            EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurementConfig resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurementConfig();

            if (this._SamplingRateSpecified) {resultItem.SamplingRate = this.SamplingRate;}

            var require = resultItem.Validate();
            if (require != null && require.Any()) {
                foreach (var validationResult in require)
                {
                    // Writes one InvalidArgument error per result, with the result as its target
                    // object.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown only after all errors are written.
                throw new System.ArgumentException();
            }

            this.WriteObject(resultItem);
        }
    }
}
