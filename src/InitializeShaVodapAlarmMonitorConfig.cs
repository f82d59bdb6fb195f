/*
 * Builds one ShaVodapAlarmMonitorConfig per call from two mandatory parameters, Enable and
 * ResourceType, and passes it to the pipeline only if it validates. Binding goes through the
 * property setters, which store the value and raise a matching flag. ProcessRecord reads the flags
 * to decide which values to copy onto the new object. Failed validation writes one error per
 * result and then throws, so nothing is output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    
    
    /// <summary>
    /// <p class="description">Status of of a monitor instance</p>
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "ShaVodapAlarmMonitorConfig", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaVodapAlarmMonitorConfig)})]
    public class InitializeShaVodapAlarmMonitorConfig : System.Management.Automation.PSCmdlet {
        
        private bool _Enable;
        
        // Set only by the Enable setter. Because the flag decides whether to copy, and not the
        // value, an Enable of $false is still copied.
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
            // Shown only when debug output is enabled, for example with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaVodapAlarmMonitorConfig");
            EvteTo.Bindings.Nsx.Policy.Model.ShaVodapAlarmMonitorConfig outputObject = new EvteTo.Bindings.Nsx.Policy.Model.ShaVodapAlarmMonitorConfig();
            // The assignment goes to ShaMonitorConfig's ResourceType, which takes
            // ShaMonitorConfig.ResourceTypeEnum as this parameter does.
            if (this._ResourceTypeSpecified) {
                outputObject.ResourceType = this.ResourceType;
            }
            if (this._EnableSpecified) {
                outputObject.Enable = this.Enable;
            }
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            if ((validationResults != null) 
                        && validationResults.Any()) {
                // Each result becomes a non-terminating InvalidArgument error whose target object
                // is the result itself, so a caller can see which check failed.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // Stops the cmdlet once the errors are written; for example, two results give two
                // error records and then this throw.
                throw new System.ArgumentException();
            }
            this.WriteObject(outputObject);
        }
    }
}
