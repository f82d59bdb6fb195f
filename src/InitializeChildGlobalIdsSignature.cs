namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Cmdlet that builds one ChildGlobalIdsSignature, validates it, and either writes it out or
    /// reports each problem and stops. It never prompts, since it changes nothing outside memory.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, nameof(ChildGlobalIdsSignature), ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildGlobalIdsSignature))]
    public class InitializeChildGlobalIdsSignature: PSCmdlet {
        
        private bool _DescriptionSpecified;
        /// <summary>Description for this resource</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description;}
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        
        /// <summary>
        /// The setter sets the flag on every assignment, including an assignment of the default. An
        /// explicit false is therefore distinguishable from leaving the parameter out.
        /// </summary>
        private bool _MarkForOverrideSpecified;
        /// <summary>Intent objects have hierarchy and in some cases user might want to override values set by the parent resource. Parent intent object can mark configs which can be overridden. Policy manager will throw error if user tries to override values for fields which are not marked overridable. By default all fields are non-overridable.</summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride;}
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        
        private bool _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter;}
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        
        private bool _ResourceTypeSpecified;
        /// <summary>Type of the resource.</summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType;}
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self;}
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        
        /// <summary>
        /// Omitted, Revision reads as 0 just like an explicit 0. Only _RevisionSpecified separates
        /// the two cases.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>Represents the revision number of a particular instance of an object. If the revision number provided by the client is not matching with the current revision number on the Policy Manager, the request will fail with HTTP error 412 Precondition Failed. In such a scenario, the client is supposed to retry the get-update-put loop starting with a HTTP GET on the object. This is used only in PUT operations and not used in POST (for create) or DELETE operations.</summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision;}
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        
        private bool _DisplayNameSpecified;
        /// <summary>Defaults to Id if not set</summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName;}
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id;}
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private string _Id;
        
        /// <summary>
        /// Mandatory, so PowerShell stops the call during binding if it is missing, and
        /// ProcessRecord never sees it unset.
        /// </summary>
        private bool _GlobalIdsSignatureSpecified;
        [Parameter(Mandatory = true)]
        public GlobalIdsSignature GlobalIdsSignature
        {
            get { return this._GlobalIdsSignature;}
            set {
                this._GlobalIdsSignature = value;
                this._GlobalIdsSignatureSpecified = true;
            }
        }
        private GlobalIdsSignature _GlobalIdsSignature;
        
        private bool _TagsSpecified;
        /// <summary>Opaque identifiers meaningful to the API user</summary>
        [Parameter(Mandatory = false)]
        public List<Tag > Tags
        {
            get { return this._Tags;}
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private List<Tag > _Tags;
        
        private bool _MarkedForDeleteSpecified;
        /// <summary>This boolean property determines if the object has to be deleted and the associated realized state also should be deleted. Setting this to true will delete the specified object and all its children including realized state from the system.</summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete;}
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        
        /// <summary>
        /// Executes once per pipeline input, building a new object on each call.
        /// </summary>
        protected override void ProcessRecord() {
        
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.{nameof(ChildGlobalIdsSignature)}");
            ChildGlobalIdsSignature resultObject = new ChildGlobalIdsSignature();
            if (this._DescriptionSpecified) {
                resultObject.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                resultObject.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                resultObject.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified) {
                resultObject.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                resultObject.Self = this.Self;
            }
            if (this._RevisionSpecified) {
                resultObject.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                resultObject.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                resultObject.Id = this.Id;
            }
            if (this._GlobalIdsSignatureSpecified) {
                resultObject.GlobalIdsSignature = this.GlobalIdsSignature;
            }
            if (this._TagsSpecified) {
                resultObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                resultObject.MarkedForDelete = this.MarkedForDelete;
            }
                
            // No results, whether null or empty, means valid. Checking for null first keeps Any()
            // from throwing.
            IEnumerable<IValidationResult> validationResults = resultObject.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (IValidationResult err in validationResults)
                {
                    // Reports each problem separately as a non-terminating error, so the caller
                    // receives the full list.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.InvalidArgument, err));
                }
                // Makes the failure terminating after the list is written, keeping the invalid
                // object out of the pipeline.
                throw new ArgumentException();
            }
            // Only reached when validation returned nothing.
            WriteObject(resultObject);
        }

    }
}
