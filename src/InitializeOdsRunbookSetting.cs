namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    
    /// <summary>
    /// Cmdlet that emits an OdsRunbookSetting. Config and RunbookPath are mandatory, so PowerShell
    /// prompts for them or fails binding before ProcessRecord runs.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OdsRunbookSetting", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSetting))]
    public class InitializeOdsRunbookSetting : PSCmdlet {
    
        /// <summary>
        /// Every parameter follows one pattern: a backing field plus a Specified flag that the
        /// setter sets. The flag tells "bound to the default value" apart from "not bound at all".
        /// </summary>
        private System.String _Description;
        [Parameter(Mandatory = false)]
        public System.String Description { 
            get {
                return this._Description;
            } 
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        
        /// <summary>Indicates if Description has been specified</summary>
        private System.Boolean _DescriptionSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSettingData _Config;
        /// <summary>
        /// <para type="description">
        /// Runbook configuration.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSettingData Config { 
            get {
                return this._Config;
            } 
            set {
                this._Config = value;
                this._ConfigSpecified = true;
            }
        }
        
        /// <summary>Indicates if Config has been specified</summary>
        private System.Boolean _ConfigSpecified;
        
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        /// <summary>
        /// <para type="description">
        /// Link to this resource
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { 
            get {
                return this._Self;
            } 
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        
        /// <summary>Indicates if Self has been specified</summary>
        private System.Boolean _SelfSpecified;
        
        private System.String _AppliedToGroupPath;
        /// <summary>
        /// <para type="description">
        /// If non-empty, this configuration used only for entities.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String AppliedToGroupPath { 
            get {
                return this._AppliedToGroupPath;
            } 
            set {
                this._AppliedToGroupPath = value;
                this._AppliedToGroupPathSpecified = true;
            }
        }
        
        /// <summary>Indicates if AppliedToGroupPath has been specified</summary>
        private System.Boolean _AppliedToGroupPathSpecified;
        
        private System.String _DisplayName;
        /// <summary>
        /// <para type="description">
        /// Defaults to ID if not set
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName { 
            get {
                return this._DisplayName;
            } 
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        
        /// <summary>Indicates if DisplayName has been specified</summary>
        private System.Boolean _DisplayNameSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { 
            get {
                return this._Children;
            } 
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        
        /// <summary>Indicates if Children has been specified</summary>
        private System.Boolean _ChildrenSpecified;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        /// <summary>
        /// <para type="description">
        /// Opaque identifiers meaningful to the API user
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { 
            get {
                return this._Tags;
            } 
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        
        /// <summary>Indicates if Tags has been specified</summary>
        private System.Boolean _TagsSpecified;
        
        private System.String _ResourceType;
        [Parameter(Mandatory = false)]
        public System.String ResourceType { 
            get {
                return this._ResourceType;
            } 
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        
        /// <summary>Indicates if ResourceType has been specified</summary>
        private System.Boolean _ResourceTypeSpecified;
        
        private System.String _RunbookPath;
        /// <summary>
        /// <para type="description">
        /// Policy Path referencing the Runbook that this setting is associated with
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String RunbookPath { 
            get {
                return this._RunbookPath;
            } 
            set {
                this._RunbookPath = value;
                this._RunbookPathSpecified = true;
            }
        }
        
        /// <summary>Indicates if RunbookPath has been specified</summary>
        private System.Boolean _RunbookPathSpecified;
        
        /// <summary>
        /// Revision is a value type, so when it is not bound it reads as 0. Only _RevisionSpecified
        /// shows whether 0 was actually given.
        /// </summary>
        private System.Int32 _Revision;
        [Parameter(Mandatory = false)]
        public System.Int32 Revision { 
            get {
                return this._Revision;
            } 
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        
        /// <summary>Indicates if Revision has been specified</summary>
        private System.Boolean _RevisionSpecified;
        
        private System.Collections.Generic.List<System.String> _AppliedToApplianceIds;
        /// <summary>
        /// <para type="description">
        /// The collection of appliances this configuration should be applied to. This field is ignored
        /// if applied_to_all_appliances is true.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> AppliedToApplianceIds { 
            get {
                return this._AppliedToApplianceIds;
            } 
            set {
                this._AppliedToApplianceIds = value;
                this._AppliedToApplianceIdsSpecified = true;
            }
        }
        
        /// <summary>Indicates if AppliedToApplianceIds has been specified</summary>
        private System.Boolean _AppliedToApplianceIdsSpecified;
        
        private System.String _Id;
        /// <summary>
        /// <para type="description">
        /// Unique identifier of this resource
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id { 
            get {
                return this._Id;
            } 
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        
        /// <summary>Indicates if Id has been specified</summary>
        private System.Boolean _IdSpecified;
        
        /// <summary>
        /// When this is not bound it reads as false, the same as an explicit false. Only
        /// _AppliedToAllAppliancesSpecified separates the two cases.
        /// </summary>
        private System.Boolean _AppliedToAllAppliances;
        /// <summary>
        /// <para type="description">
        /// This configuration is applied to all appliances. When a new appliance is added to the network,
        /// the config will be applied to it too.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean AppliedToAllAppliances { 
            get {
                return this._AppliedToAllAppliances;
            } 
            set {
                this._AppliedToAllAppliances = value;
                this._AppliedToAllAppliancesSpecified = true;
            }
        }
        
        /// <summary>Indicates if AppliedToAllAppliances has been specified</summary>
        private System.Boolean _AppliedToAllAppliancesSpecified;
        
        /// <summary>
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSetting that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSetting");
            
            EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSetting resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookSetting();
            if (_DescriptionSpecified) {
                resultObject.Description = this.Description;
            }
            if (_ConfigSpecified) {
                resultObject.Config = this.Config;
            }
            if (_SelfSpecified) {
                resultObject.Self = this.Self;
            }
            if (_AppliedToGroupPathSpecified) {
                resultObject.AppliedToGroupPath = this.AppliedToGroupPath;
            }
            if (_DisplayNameSpecified) {
                resultObject.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified) {
                resultObject.Children = this.Children;
            }
            if (_TagsSpecified) {
                resultObject.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified) {
                resultObject.ResourceType = this.ResourceType;
            }
            if (_RunbookPathSpecified) {
                resultObject.RunbookPath = this.RunbookPath;
            }
            if (_RevisionSpecified) {
                resultObject.Revision = this.Revision;
            }
            if (_AppliedToApplianceIdsSpecified) {
                resultObject.AppliedToApplianceIds = this.AppliedToApplianceIds;
            }
            if (_IdSpecified) {
                resultObject.Id = this.Id;
            }
            if (_AppliedToAllAppliancesSpecified) {
                resultObject.AppliedToAllAppliances = this.AppliedToAllAppliances;
            }
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            // A null or empty error set lets the object through.
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // Each problem is written as its own InvalidArgument error record, with the
                    // validation result kept as the target object.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // The command stops only after all the problems have been reported, and it emits
                // nothing.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
