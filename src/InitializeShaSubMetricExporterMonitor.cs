namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    
    
    /// <summary>
    /// <p class="description">Metric exporter monitor details.</p>
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "ShaSubMetricExporterMonitor", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaSubMetricExporterMonitor)})]
    public class InitializeShaSubMetricExporterMonitor : System.Management.Automation.PSCmdlet {
        
        // Each value field has a paired Specified flag. The setter raises the flag, which tells a
        // bound parameter apart from the type default (null, false or 0).
        private string _Description;
        
        private bool _DescriptionSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        
        private bool _SelfSpecified;
        
        private string _DisplayName;
        
        private bool _DisplayNameSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        
        private bool _ChildrenSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        private bool _TagsSpecified;
        
        private string _ResourceType;
        
        private bool _ResourceTypeSpecified;
        
        // An int defaults to 0, so only _RevisionSpecified shows whether the caller passed 0 on
        // purpose.
        private int _Revision;
        
        private bool _RevisionSpecified;
        
        private string _Id;
        
        private bool _IdSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorExportedMetricSpec _ExportedMetricSpec;
        
        private bool _ExportedMetricSpecSpecified;
        
        /// <summary>
        /// <p class="description">Description of this resource</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
            // PowerShell calls this setter only when the parameter is bound, so the flag stays
            // false for omitted parameters.
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Schema for a hypermedia link to a resource</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Defaults to ID if not set</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Intent objects are derived from this schema with children.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Opaque identifiers meaningful to the API user</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Type of the resource</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Indicates current revision number of the object as seen by NSX-T API server. This attribute is used for resource concurrency control. A save operation on an existing object must include the 'revision' property in the object body matching the value the current value known to the server. Failure to do so results in HTTP 412 Precondition Failed response.  Client should not attempt to increment this value, but store as is.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Unique identifier of this resource</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Optional explicit definition of metric exporters this monitor will serve. If not provided anything matching the scope of the associated exporter profile will be served.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorExportedMetricSpec ExportedMetricSpec {
            get {
                return this._ExportedMetricSpec;
            }
            set {
                this._ExportedMetricSpec = value;
                this._ExportedMetricSpecSpecified = true;
            }
        }
        
        // Builds the output object, validates it, and either writes it to the pipeline or reports
        // every validation failure and stops the command.
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaSubMetricExporterMonitor");
            EvteTo.Bindings.Nsx.Policy.Model.ShaSubMetricExporterMonitor outputObject = new EvteTo.Bindings.Nsx.Policy.Model.ShaSubMetricExporterMonitor();
            if (this._DescriptionSpecified) {
                outputObject.Description = this.Description;
            }
            if (this._SelfSpecified) {
                outputObject.Self = this.Self;
            }
            if (this._DisplayNameSpecified) {
                outputObject.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                outputObject.Children = this.Children;
            }
            if (this._TagsSpecified) {
                outputObject.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified) {
                outputObject.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                outputObject.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                outputObject.Id = this.Id;
            }
            if (this._ExportedMetricSpecSpecified) {
                outputObject.ExportedMetricSpec = this.ExportedMetricSpec;
            }
            // A null or empty result counts as valid.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            if ((validationResults != null) 
                        && validationResults.Any()) {
                // Every failure is written first as a non-terminating error, so the caller sees
                // all problems at once rather than only the first.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    // InvalidArgument is the category, and the validation result itself is the
                    // target object, so the caller can inspect the offending entry through the
                    // error record.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // This exception carries no message because the details were already written
                // above. Throwing makes the failure terminating, so no object is written for this
                // record.
                throw new System.ArgumentException();
            }
            this.WriteObject(outputObject);
        }
    }
}
