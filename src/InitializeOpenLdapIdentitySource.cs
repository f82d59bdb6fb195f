namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    
    /// <summary>
    /// Cmdlet that emits an OpenLdapIdentitySource. DomainName and BaseDn are mandatory, so binding
    /// fails or prompts for them before ProcessRecord runs.
    /// </summary>
    [Cmdlet(""+VerbsData.Initialize, "OpenLdapIdentitySource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OpenLdapIdentitySource))]
    public class InitializeOpenLdapIdentitySource : PSCmdlet {
    
        /// <summary>
        /// Each parameter's setter sets a matching Specified flag. The flag records that the caller
        /// bound the value, even when the value is null or an empty list.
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
        
        private System.String _DomainName;
        /// <summary>
        /// <para type="description">
        /// Domain name is used to uniquely identity it among many Identity Sources
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String DomainName { 
            get {
                return this._DomainName;
            } 
            set {
                this._DomainName = value;
                this._DomainNameSpecified = true;
            }
        }
        
        /// <summary>Indicates if DomainName has been specified</summary>
        private System.Boolean _DomainNameSpecified;
        
        private System.String _ResourceType;
        /// <summary>
        /// <para type="description">
        /// Identity Source type
        /// </para>
        /// </summary>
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
        /// The list is stored exactly as it is bound. Null, empty or duplicate entries are not
        /// checked here.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServer> _LdapServers;
        /// <summary>
        /// <para type="description">
        /// List of LDAP servers
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServer> LdapServers { 
            get {
                return this._LdapServers;
            } 
            set {
                this._LdapServers = value;
                this._LdapServersSpecified = true;
            }
        }
        
        /// <summary>Indicates if LdapServers has been specified</summary>
        private System.Boolean _LdapServersSpecified;
        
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
        /// Revision is an Int32, so when it is not bound it reads as 0. Only _RevisionSpecified
        /// shows an explicit 0.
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
        
        private System.String _BaseDn;
        /// <summary>
        /// <para type="description">
        /// Base distinguished name where to search for users
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String BaseDn { 
            get {
                return this._BaseDn;
            } 
            set {
                this._BaseDn = value;
                this._BaseDnSpecified = true;
            }
        }
        
        /// <summary>Indicates if BaseDn has been specified</summary>
        private System.Boolean _BaseDnSpecified;
        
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
        /// The list is taken as it is bound. This setter does not remove duplicates or empty names.
        /// </summary>
        private System.Collections.Generic.List<System.String> _AlternativeDomainNames;
        /// <summary>
        /// <para type="description">
        /// Domain names for users with userPrincipalNames with domains other than domain field. This
        /// also applies when authenticating a user from this domain against an MP cluster or Prometheus
        /// colletor
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> AlternativeDomainNames { 
            get {
                return this._AlternativeDomainNames;
            } 
            set {
                this._AlternativeDomainNames = value;
                this._AlternativeDomainNamesSpecified = true;
            }
        }
        
        /// <summary>Indicates if AlternativeDomainNames has been specified</summary>
        private System.Boolean _AlternativeDomainNamesSpecified;
        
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
        /// <para type="ByCmdlet">
        /// 
        /// Create powershell specific object
        /// </para>
        /// <para type="Cmdlet">
        /// 
        /// Create a EvteTo.Bindings.Nsx.Policy.Model.OpenLdapIdentitySource that can be used
        /// with other vAPI operations.
        /// </para>        
        /// </summary>
        
        
        protected override void ProcessRecord() {
            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OpenLdapIdentitySource");
            
            EvteTo.Bindings.Nsx.Policy.Model.OpenLdapIdentitySource resultObject = new EvteTo.Bindings.Nsx.Policy.Model.OpenLdapIdentitySource();
            if (_DescriptionSpecified) {
                resultObject.Description = this.Description;
            }
            if (_DomainNameSpecified) {
                resultObject.DomainName = this.DomainName;
            }
            if (_ResourceTypeSpecified) {
                resultObject.ResourceType = this.ResourceType;
            }
            if (_LdapServersSpecified) {
                resultObject.LdapServers = this.LdapServers;
            }
            if (_SelfSpecified) {
                resultObject.Self = this.Self;
            }
            if (_RevisionSpecified) {
                resultObject.Revision = this.Revision;
            }
            if (_BaseDnSpecified) {
                resultObject.BaseDn = this.BaseDn;
            }
            if (_DisplayNameSpecified) {
                resultObject.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                resultObject.Id = this.Id;
            }
            if (_AlternativeDomainNamesSpecified) {
                resultObject.AlternativeDomainNames = this.AlternativeDomainNames;
            }
            if (_TagsSpecified) {
                resultObject.Tags = this.Tags;
            }
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> errors = resultObject.Validate();
            // A null or empty error set means the object is written to the pipeline.
            if ((errors != null) && errors.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult error in errors) {
                    // Each problem becomes its own non-terminating InvalidArgument record, with
                    // the validation result as the target.
                    this.WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(error.ErrorMessage), 
                        "", 
                        System.Management.Automation.ErrorCategory.InvalidArgument, 
                        error));
                }
                // The command stops only after all the problems have been listed, and nothing is
                // emitted.
                throw new System.ArgumentException();
            }
            this.WriteObject(resultObject);
            
        }
    }
}
