namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    
    
    /// <summary>
    /// <p class="description">NSX site</p>
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "Site", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.Site)})]
    public class InitializeSite : System.Management.Automation.PSCmdlet {
        
        private string _Description;
        
        private bool _DescriptionSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        
        private bool _SelfSpecified;
        
        private string _DisplayName;
        
        private bool _DisplayNameSpecified;
        
        // SiteType is an enum, so its default member is indistinguishable from an explicit choice
        // without _SiteTypeSpecified.
        private EvteTo.Bindings.Nsx.Policy.Model.Site.SiteTypeEnum _SiteType;
        
        private bool _SiteTypeSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        
        private bool _ChildrenSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.GmFederationSiteConfig _FederationConfig;
        
        private bool _FederationConfigSpecified;
        
        // FailIfRtepMisconfigured and FailIfRttExceeded default to false. The flags record whether
        // false was chosen explicitly.
        private bool _FailIfRtepMisconfigured;
        
        private bool _FailIfRtepMisconfiguredSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        private bool _TagsSpecified;
        
        private bool _FailIfRttExceeded;
        
        private bool _FailIfRttExceededSpecified;
        
        private string _ResourceType;
        
        private bool _ResourceTypeSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteNodeConnectionInfo> _SiteConnectionInfo;
        
        private bool _SiteConnectionInfoSpecified;
        
        // Revision defaults to 0. The flag separates an explicit 0 from an omitted value.
        private int _Revision;
        
        private bool _RevisionSpecified;
        
        // MaximumRtt is a ulong, so PowerShell parameter binding rejects negative values before
        // the setter runs. It defaults to 0 when omitted.
        private ulong _MaximumRtt;
        
        private bool _MaximumRttSpecified;
        
        private string _Id;
        
        private bool _IdSpecified;
        
        /// <summary>
        /// <p class="description">Description of this resource</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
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
        /// <p class="description">Site type</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Site.SiteTypeEnum SiteType {
            get {
                return this._SiteType;
            }
            set {
                this._SiteType = value;
                this._SiteTypeSpecified = true;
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
        /// <p class="description">Site federation configuration</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.GmFederationSiteConfig FederationConfig {
            get {
                return this._FederationConfig;
            }
            set {
                this._FederationConfig = value;
                this._FederationConfigSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Whether to fail site deployment if RTEPs are mis-configured. If set to true, site deployment will fail if RTEPs are misconfigured. If set to false, site deployment will be successful even if RTEPs are misconfigured.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public bool FailIfRtepMisconfigured {
            get {
                return this._FailIfRtepMisconfigured;
            }
            set {
                this._FailIfRtepMisconfigured = value;
                this._FailIfRtepMisconfiguredSpecified = true;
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
        /// <p class="description">Whether to fail site deployment if site RTT (round trip time) is higher than the maximum RTT advertised in Global Manager UI. If set to true, site deployment will fail if the site RTT is higher than the maximum RTT advertised in the Global Manager UI. If set to false, site deployment will be successful even if the site RTT is higher than the maximum RTT advertised in the Global Manager UI.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public bool FailIfRttExceeded {
            get {
                return this._FailIfRttExceeded;
            }
            set {
                this._FailIfRttExceeded = value;
                this._FailIfRttExceededSpecified = true;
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
        /// <p class="description">User input information about the site.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteNodeConnectionInfo> SiteConnectionInfo {
            get {
                return this._SiteConnectionInfo;
            }
            set {
                this._SiteConnectionInfo = value;
                this._SiteConnectionInfoSpecified = true;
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
        /// <p class="description">Defines the Maximum RTT of the site in ms</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public ulong MaximumRtt {
            get {
                return this._MaximumRtt;
            }
            // The setter raises the flag for every bound value, including 0.
            set {
                this._MaximumRtt = value;
                this._MaximumRttSpecified = true;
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
        
        // Builds a Site, checks it, and writes it or reports every failure and stops.
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Site");
            EvteTo.Bindings.Nsx.Policy.Model.Site outputObject = new EvteTo.Bindings.Nsx.Policy.Model.Site();
            if (this._DescriptionSpecified) {
                outputObject.Description = this.Description;
            }
            if (this._SelfSpecified) {
                outputObject.Self = this.Self;
            }
            if (this._DisplayNameSpecified) {
                outputObject.DisplayName = this.DisplayName;
            }
            if (this._SiteTypeSpecified) {
                outputObject.SiteType = this.SiteType;
            }
            if (this._ChildrenSpecified) {
                outputObject.Children = this.Children;
            }
            if (this._FederationConfigSpecified) {
                outputObject.FederationConfig = this.FederationConfig;
            }
            if (this._FailIfRtepMisconfiguredSpecified) {
                outputObject.FailIfRtepMisconfigured = this.FailIfRtepMisconfigured;
            }
            if (this._TagsSpecified) {
                outputObject.Tags = this.Tags;
            }
            if (this._FailIfRttExceededSpecified) {
                outputObject.FailIfRttExceeded = this.FailIfRttExceeded;
            }
            if (this._ResourceTypeSpecified) {
                outputObject.ResourceType = this.ResourceType;
            }
            if (this._SiteConnectionInfoSpecified) {
                outputObject.SiteConnectionInfo = this.SiteConnectionInfo;
            }
            if (this._RevisionSpecified) {
                outputObject.Revision = this.Revision;
            }
            if (this._MaximumRttSpecified) {
                outputObject.MaximumRtt = this.MaximumRtt;
            }
            if (this._IdSpecified) {
                outputObject.Id = this.Id;
            }
            // A null or empty result means the object is valid.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            if ((validationResults != null) 
                        && validationResults.Any()) {
                // All failures are written before the command stops, each tagged InvalidArgument
                // with the validation result as its target.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // This terminating throw keeps an invalid Site off the pipeline.
                throw new System.ArgumentException();
            }
            this.WriteObject(outputObject);
        }
    }
}
