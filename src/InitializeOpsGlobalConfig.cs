/*
 * Collects optional settings for an OpsGlobalConfig model through PowerShell parameters, copies
 * into a new model only those the caller actually supplied, validates the result and emits it.
 * Each parameter property has a backing field plus a private boolean flag. The property setter,
 * called by PowerShell's parameter binder, stores the value and raises the flag. ProcessRecord
 * then reads the flags, so an omitted parameter leaves the model's own value untouched, while an
 * explicitly passed default such as 0 or false is still written. No parameter is mandatory, so a
 * bare call yields a model holding only its constructor's values.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    
    /// <summary>
    /// The verb constant is joined to an empty string to give the verb text. The command is
    /// Initialize-OpsGlobalConfig and declares OpsGlobalConfig as its output type.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OpsGlobalConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OpsGlobalConfig))]
    public class InitializeOpsGlobalConfig : PSCmdlet {
    
        private System.String _Description;
        [Parameter(Mandatory = false)]
        public System.String Description { 
            // The getter returns the stored value whether or not the flag is set, so reading the
            // property cannot show whether it was supplied.
            get {
                return this._Description;
            } 
            set {
                this._Description = value;
                // Raising the flag here is what lets ProcessRecord tell a supplied value from an
                // untouched field. An empty string passed by the caller still counts as supplied.
                this._DescriptionSpecified = true;
            }
        }
        
        /// <summary>Indicates if Description has been specified</summary>
        private System.Boolean _DescriptionSpecified;
        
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
        
        /// <summary>
        /// Takes an OperationVerticalConfig model, such as the object written by
        /// Initialize-OperationVerticalConfig. It is assigned to the result's
        /// OperationFeatureDisabled property when supplied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.OperationVerticalConfig _OperationFeatureDisabled;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OperationVerticalConfig OperationFeatureDisabled { 
            get {
                return this._OperationFeatureDisabled;
            } 
            set {
                this._OperationFeatureDisabled = value;
                this._OperationFeatureDisabledSpecified = true;
            }
        }
        
        /// <summary>Indicates if OperationFeatureDisabled has been specified</summary>
        private System.Boolean _OperationFeatureDisabledSpecified;
        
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
        
        /// <summary>
        /// The setter stores the list object it is given, not a copy of it.
        /// </summary>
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
        
        /// <summary>
        /// Int32 defaults to 0, so without the flag an unset VnaDscpValue could not be told apart
        /// from an explicit 0. For example, -VnaDscpValue 0 raises the flag and 0 is written, while
        /// omitting the parameter skips the assignment.
        /// </summary>
        private System.Int32 _VnaDscpValue;
        /// <summary>
        /// <para type="description">
        /// DSCP used in VNA operational flow
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 VnaDscpValue { 
            get {
                return this._VnaDscpValue;
            } 
            set {
                this._VnaDscpValue = value;
                this._VnaDscpValueSpecified = true;
            }
        }
        
        /// <summary>Indicates if VnaDscpValue has been specified</summary>
        private System.Boolean _VnaDscpValueSpecified;
        
        /// <summary>
        /// This is a plain Boolean parameter rather than a switch, so the caller passes
        /// -IsInherited $true or $false. Either value raises the flag and is forwarded.
        /// </summary>
        private System.Boolean _IsInherited;
        [Parameter(Mandatory = false)]
        public System.Boolean IsInherited { 
            get {
                return this._IsInherited;
            } 
            set {
                this._IsInherited = value;
                this._IsInheritedSpecified = true;
            }
        }
        
        /// <summary>Indicates if IsInherited has been specified</summary>
        private System.Boolean _IsInheritedSpecified;
        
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
        
        /// <summary>
        /// SiteInfos is forwarded as given. This cmdlet does not merge it with any existing site
        /// entries.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteInfo> _SiteInfos;
        /// <summary>
        /// <para type="description">
        /// It contains the default operation configuration for each site. This list will always return _all_
        /// sites even though there is no explicit configuration on a site.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteInfo> SiteInfos { 
            get {
                return this._SiteInfos;
            } 
            set {
                this._SiteInfos = value;
                this._SiteInfosSpecified = true;
            }
        }
        
        /// <summary>Indicates if SiteInfos has been specified</summary>
        private System.Boolean _SiteInfosSpecified;
        
        /// <summary>
        /// Revision, like the other value-type parameters, is written only when bound, so otherwise
        /// the model's constructor value stands.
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
        
        /// <summary>
        /// DscpIndicator is stored and forwarded as given. This cmdlet does not compare it with
        /// VnaDscpValue.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.DscpIndicator _InBandNetworkTelementry;
        /// <summary>
        /// <para type="description">
        /// This is enum indictor for DSCP used to mark operational traffic in in-band telebundle.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DscpIndicator InBandNetworkTelementry { 
            get {
                return this._InBandNetworkTelementry;
            } 
            set {
                this._InBandNetworkTelementry = value;
                this._InBandNetworkTelementrySpecified = true;
            }
        }
        
        /// <summary>Indicates if InBandNetworkTelementry has been specified</summary>
        private System.Boolean _InBandNetworkTelementrySpecified;
        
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
        /// Each GlobalCollectorConfig element is passed on unchanged. This cmdlet checks neither
        /// the count nor the contents and leaves any checking to Validate.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig> _OperationCollectors;
        /// <summary>
        /// <para type="description">
        /// List of operation collectors with its properties.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig> OperationCollectors { 
            get {
                return this._OperationCollectors;
            } 
            set {
                this._OperationCollectors = value;
                this._OperationCollectorsSpecified = true;
            }
        }
        
        /// <summary>Indicates if OperationCollectors has been specified</summary>
        private System.Boolean _OperationCollectorsSpecified;
        
        /// <summary>
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OpsGlobalConfig that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OpsGlobalConfig");
            
            // A new model is created on every ProcessRecord call, so each emitted object is
            // distinct. Properties whose flag stays false keep the constructor's values.
            EvteTo.Bindings.Nsx.Policy.Model.OpsGlobalConfig resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OpsGlobalConfig();
            // Fourteen guarded assignments follow, one per parameter. Each is skipped unless the
            // property setter raised its flag.
            if (_DescriptionSpecified) {
                resultObject.Description = this.Description;
            }
            if (_SelfSpecified) {
                resultObject.Self = this.Self;
            }
            if (_OperationFeatureDisabledSpecified) {
                resultObject.OperationFeatureDisabled = this.OperationFeatureDisabled;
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
            // Trace: -VnaDscpValue 46 sets _VnaDscpValue to 46 and the flag to true, so this
            // branch assigns 46. With no argument, the branch is skipped.
            if (_VnaDscpValueSpecified) {
                resultObject.VnaDscpValue = this.VnaDscpValue;
            }
            if (_IsInheritedSpecified) {
                // A false value is still written when it was passed, because the test is on the
                // flag, not on the value.
                resultObject.IsInherited = this.IsInherited;
            }
            if (_ResourceTypeSpecified) {
                resultObject.ResourceType = this.ResourceType;
            }
            if (_SiteInfosSpecified) {
                resultObject.SiteInfos = this.SiteInfos;
            }
            if (_RevisionSpecified) {
                resultObject.Revision = this.Revision;
            }
            if (_InBandNetworkTelementrySpecified) {
                resultObject.InBandNetworkTelementry = this.InBandNetworkTelementry;
            }
            if (_IdSpecified) {
                resultObject.Id = this.Id;
            }
            // This is the last of the copies, so Validate below sees every supplied value.
            if (_OperationCollectorsSpecified) {
                resultObject.OperationCollectors = this.OperationCollectors;
            }
            // Validation runs only after all copies, so it judges the object exactly as it will be
            // emitted. A null or empty result means it passed.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // Each failure is reported as a non-terminating InvalidArgument error whose
                    // message is the result's ErrorMessage and whose target object is the result
                    // itself. The error id is empty.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // This exception carries no message, because the specifics were already written
                // above. Throwing it ends the command, so no invalid object is emitted.
                throw new System.ArgumentException();
            }
            // This line is reached only when validation found nothing, so every object this cmdlet
            // writes has passed Validate.
            this.WriteObject(resultObject);
            
        }
    }
}
