namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    
    
    /// <summary>
    /// <p class="description">System plugin profile. This is an NSX internal construct designed to unify the various mechanisms for deploying remote or local logging agents.</p>
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "ShaSystemPluginProfile", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaSystemPluginProfile)})]
    public class InitializeShaSystemPluginProfile : System.Management.Automation.PSCmdlet {
        
        private string _Description;
        
        private bool _DescriptionSpecified;
        
        // Config, PluginPath and Enabled are Mandatory, so PowerShell prompts for them or fails
        // before this command's body runs.
        private string _Config;
        
        private bool _ConfigSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        
        private bool _SelfSpecified;
        
        private string _AppliedToGroupPath;
        
        private bool _AppliedToGroupPathSpecified;
        
        private string _DisplayName;
        
        private bool _DisplayNameSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        
        private bool _ChildrenSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        private bool _TagsSpecified;
        
        private string _PluginPath;
        
        private bool _PluginPathSpecified;
        
        // Enabled and AppliedToUa are bools that default to false. Their Specified flags are the
        // only record of whether false was passed explicitly.
        private bool _Enabled;
        
        private bool _EnabledSpecified;
        
        private string _ResourceType;
        
        private bool _ResourceTypeSpecified;
        
        // Revision defaults to 0. The flag separates an explicit 0 from an omitted value.
        private int _Revision;
        
        private bool _RevisionSpecified;
        
        private bool _AppliedToUa;
        
        private bool _AppliedToUaSpecified;
        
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
        /// <p class="description">Base64 encoding of the configuration. Can be arbitrary schema.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=true)]
        public string Config {
            get {
                return this._Config;
            }
            // The setter stores the string exactly as given. Nothing in this command decodes or
            // checks its encoding.
            set {
                this._Config = value;
                this._ConfigSpecified = true;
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
        /// <p class="description">Policy path referring to the group to selectively apply this profile. Only applied to VMs in the group.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public string AppliedToGroupPath {
            get {
                return this._AppliedToGroupPath;
            }
            set {
                this._AppliedToGroupPath = value;
                this._AppliedToGroupPathSpecified = true;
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
        /// <p class="description">Policy path in which the profile is actually located.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=true)]
        public string PluginPath {
            get {
                return this._PluginPath;
            }
            set {
                this._PluginPath = value;
                this._PluginPathSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Whether the plugin is enabled or not.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=true)]
        public bool Enabled {
            get {
                return this._Enabled;
            }
            set {
                this._Enabled = value;
                this._EnabledSpecified = true;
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
        /// <p class="description">Whether to apply to user appliances or not.</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public bool AppliedToUa {
            get {
                return this._AppliedToUa;
            }
            set {
                this._AppliedToUa = value;
                this._AppliedToUaSpecified = true;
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
        
        // Builds a ShaSystemPluginProfile, checks it, and writes it or reports every failure and
        // stops.
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaSystemPluginProfile");
            EvteTo.Bindings.Nsx.Policy.Model.ShaSystemPluginProfile outputObject = new EvteTo.Bindings.Nsx.Policy.Model.ShaSystemPluginProfile();
            if (this._DescriptionSpecified) {
                outputObject.Description = this.Description;
            }
            if (this._ConfigSpecified) {
                outputObject.Config = this.Config;
            }
            if (this._SelfSpecified) {
                outputObject.Self = this.Self;
            }
            if (this._AppliedToGroupPathSpecified) {
                outputObject.AppliedToGroupPath = this.AppliedToGroupPath;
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
            if (this._PluginPathSpecified) {
                outputObject.PluginPath = this.PluginPath;
            }
            if (this._EnabledSpecified) {
                outputObject.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified) {
                outputObject.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                outputObject.Revision = this.Revision;
            }
            if (this._AppliedToUaSpecified) {
                outputObject.AppliedToUa = this.AppliedToUa;
            }
            if (this._IdSpecified) {
                outputObject.Id = this.Id;
            }
            // A null or empty sequence means the object is valid.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            if ((validationResults != null) 
                        && validationResults.Any()) {
                // Each failure becomes its own InvalidArgument error record, so callers see all of
                // them before the command stops.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // This is a bare ArgumentException because the messages were already reported
                // above. It prevents the object from being written.
                throw new System.ArgumentException();
            }
            this.WriteObject(outputObject);
        }
    }
}
