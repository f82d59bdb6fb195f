namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    
    /// <summary>
    /// Cmdlet that emits an OdsRunbookSettingData. A value is copied onto the result only if its
    /// parameter was bound, so unbound fields keep the model defaults.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OdsRunbookSettingData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSettingData))]
    public class InitializeOdsRunbookSettingData : PSCmdlet {
    
        /// <summary>
        /// ThrottleCycleRange can also come from the pipeline. ProcessRecord then runs once per
        /// piped range and emits one result for each.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange _ThrottleCycleRange;
        /// <summary>
        /// <para type="description">
        /// Valid range for throttle_cycle setting.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange ThrottleCycleRange { 
            get {
                return this._ThrottleCycleRange;
            } 
            set {
                this._ThrottleCycleRange = value;
                this._ThrottleCycleRangeSpecified = true;
            }
        }
        
        /// <summary>Indicates if ThrottleCycleRange has been specified</summary>
        private System.Boolean _ThrottleCycleRangeSpecified;
        
        /// <summary>
        /// Timeout is signed, so that -1 can be passed. 0 and an unset value differ only through
        /// _TimeoutSpecified.
        /// </summary>
        private System.Int64 _Timeout;
        /// <summary>
        /// <para type="description">
        /// Timeout period for the runbook in seconds. Setting it to -1 disables timeout and the runbook
        /// run until it succeeds or fails by itself. If not set, individual runbook default value is used.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 Timeout { 
            get {
                return this._Timeout;
            } 
            set {
                this._Timeout = value;
                this._TimeoutSpecified = true;
            }
        }
        
        /// <summary>Indicates if Timeout has been specified</summary>
        private System.Boolean _TimeoutSpecified;
        
        /// <summary>
        /// An explicit 0 is a meaningful value here. _ThresholdNumberSpecified is what keeps it
        /// apart from "not set".
        /// </summary>
        private System.Int64 _ThresholdNumber;
        /// <summary>
        /// <para type="description">
        /// Number of errors to be seen by a runbook before failing. Setting it to 0 means it will never
        /// fail because of errors. If not set, individual runbook default threshold value is used.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 ThresholdNumber { 
            get {
                return this._ThresholdNumber;
            } 
            set {
                this._ThresholdNumber = value;
                this._ThresholdNumberSpecified = true;
            }
        }
        
        /// <summary>Indicates if ThresholdNumber has been specified</summary>
        private System.Boolean _ThresholdNumberSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange _TimeoutRange;
        /// <summary>
        /// <para type="description">
        /// Valid range for timeout setting.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange TimeoutRange { 
            get {
                return this._TimeoutRange;
            } 
            set {
                this._TimeoutRange = value;
                this._TimeoutRangeSpecified = true;
            }
        }
        
        /// <summary>Indicates if TimeoutRange has been specified</summary>
        private System.Boolean _TimeoutRangeSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange _ThresholdNumberRange;
        /// <summary>
        /// <para type="description">
        /// Valid range for threshold_number setting.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookParameterRange ThresholdNumberRange { 
            get {
                return this._ThresholdNumberRange;
            } 
            set {
                this._ThresholdNumberRange = value;
                this._ThresholdNumberRangeSpecified = true;
            }
        }
        
        /// <summary>Indicates if ThresholdNumberRange has been specified</summary>
        private System.Boolean _ThresholdNumberRangeSpecified;
        
        private System.Boolean _Enabled;
        /// <summary>
        /// <para type="description">
        /// Setting it to false makes the runbook skipped if it is scheduled to run.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean Enabled { 
            get {
                return this._Enabled;
            } 
            set {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }
        
        /// <summary>Indicates if Enabled has been specified</summary>
        private System.Boolean _EnabledSpecified;
        
        /// <summary>
        /// ThrottleCycle is unsigned, so PowerShell binding rejects negative values before they
        /// reach this setter.
        /// </summary>
        private System.UInt64 _ThrottleCycle;
        /// <summary>
        /// <para type="description">
        /// Interval in seconds to wait between summary collection attempts. Setting it to 0 means it always
        /// tries to collect summary. If not set, individual runbook default throttle cycle is used. However,
        /// it always makes sure that it does not collect data after a successful run until there is a data
        /// collection that happened after it.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt64 ThrottleCycle { 
            get {
                return this._ThrottleCycle;
            } 
            set {
                this._ThrottleCycle = value;
                this._ThrottleCycleSpecified = true;
            }
        }
        
        /// <summary>Indicates if ThrottleCycle has been specified</summary>
        private System.Boolean _ThrottleCycleSpecified;
        
        /// <summary>
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSettingData that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSettingData");
            
            EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSettingData resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSettingData();
            // Checking each Specified flag keeps an unbound parameter from overwriting the model's
            // default with 0, false or null. Example: leaving Enabled out leaves
            // resultObject.Enabled at its default instead of setting it to false.
            if (this._TimeoutRangeSpecified) {
                resultObject.TimeoutRange = TimeoutRange;
            }
            if (this._EnabledSpecified) {
                resultObject.Enabled = this.Enabled;
            }
            if (this._ThrottleCycleSpecified) {
                resultObject.ThrottleCycle = this.ThrottleCycle;
            }
            if (this._TimeoutSpecified) {
                resultObject.Timeout = this.Timeout;
            }
            if (this._ThrottleCycleRangeSpecified) {
                resultObject.ThrottleCycleRange = ThrottleCycleRange;
            }
            if (this._ThresholdNumberSpecified) {
                resultObject.ThresholdNumber = this.ThresholdNumber;
            }
            if (this._ThresholdNumberRangeSpecified) {
                resultObject.ThresholdNumberRange = ThresholdNumberRange;
            }
            // Validation runs after all the bound values have been copied, so the checks see the
            // final object.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            if ((errors != null) && errors.Any()) {
                // All problems are reported as separate error records before the command stops.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // The throw stops the command, so no partly valid object is emitted.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
