/*
 * Builds one ShaSubMonitorConfig per call from the bound Enable and ResourceType parameters, then
 * validates it. PowerShell calls each property setter while binding, and the setter stores the
 * value and raises its flag. ProcessRecord then copies only the flagged values onto a new object,
 * so parameters that were not bound leave the object's own values untouched. If validation reports
 * anything, every result is written as an error and the cmdlet stops with an exception; otherwise
 * the object goes to the pipeline.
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
    [System.Management.Automation.Cmdlet("Initialize", "ShaSubMonitorConfig", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig)})]
    public class InitializeShaSubMonitorConfig : System.Management.Automation.PSCmdlet {
        
        private bool _Enable;
        
        // Tells an explicit false apart from a parameter that was never bound: -Enable:$false
        // leaves _Enable false but sets this flag true, so the value is still copied.
        private bool _EnableSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig.ResourceTypeEnum _ResourceType;
        
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// <p class="description">Enable Monitor</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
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
        public EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig.ResourceTypeEnum ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                // ResourceType is mandatory, so binding sets this flag before ProcessRecord runs.
                this._ResourceTypeSpecified = true;
            }
        }
        
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig");
            EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig outputObject = new EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig();
            if (this._ResourceTypeSpecified) {
                outputObject.ResourceType = this.ResourceType;
            }
            if (this._EnableSpecified) {
                outputObject.Enable = this.Enable;
            }
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            // Validation passes when Validate returns null or yields nothing.
            if ((validationResults != null) 
                        && validationResults.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // Thrown after all results are written, so the caller sees each message before the
                // cmdlet ends; the exception itself carries no message.
                throw new System.ArgumentException();
            }
            this.WriteObject(outputObject);
        }
    }
}
