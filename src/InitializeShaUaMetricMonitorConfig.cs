namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    
    
    /// <summary>
    /// <p class="description">Status of of a monitor instance ua metric monitor</p>
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "ShaUaMetricMonitorConfig", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaUaMetricMonitorConfig)})]
    public class InitializeShaUaMetricMonitorConfig : System.Management.Automation.PSCmdlet {
        
        // Enable and ResourceType are both Mandatory here, so a record reaches ProcessRecord only
        // with both bound.
        private bool _Enable;
        
        private bool _EnableSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
        
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// <p class="description">Enable Monitor</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=true)]
        public bool Enable {
            get {
                return this._Enable;
            }
            set {
                this._Enable = value;
                this._EnableSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Type of the service instance. Must be one of: [&quot;ShaVodapAlarmMonitorConfig&quot;, &quot;ShaUaMetricMonitorConfig&quot;]</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        
        // Sets the bound values, validates them, and writes the object or reports the failures.
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaUaMetricMonitorConfig");
            EvteTo.Bindings.Nsx.Policy.Model.ShaUaMetricMonitorConfig outputObject = new EvteTo.Bindings.Nsx.Policy.Model.ShaUaMetricMonitorConfig();
            // The assignment goes to ShaMonitorConfig's ResourceType, whose type is
            // ShaMonitorConfig.ResourceTypeEnum, the same type as this parameter.
            if (this._ResourceTypeSpecified) {
                outputObject.ResourceType = this.ResourceType;
            }
            // The Specified check copies Enable only when it was bound, including an explicit
            // false.
            if (this._EnableSpecified) {
                outputObject.Enable = this.Enable;
            }
            // A null or empty result means valid.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            if ((validationResults != null) 
                        && validationResults.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // Throwing after every error has been written makes the failure terminating, so no
                // object is emitted.
                throw new System.ArgumentException();
            }
            this.WriteObject(outputObject);
        }
    }
}
