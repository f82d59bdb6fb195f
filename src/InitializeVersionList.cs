namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds a VersionList model object, validates it and emits it.
    /// </summary>
    [Cmdlet("Initialize", "VersionList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VersionList))]
    public class InitializeVersionList : PSCmdlet {

        /// <summary>
        /// Allowed versions of a product, attributes and their values in which the custom UI feature would be backward compatible with, if any. If none, leave array empty.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> AcceptableVersions
        {
            get { return _AcceptableVersions; }
            set {
                _AcceptableVersions = value;
                _AcceptableVersionsSpecified = true;
            }
        }
        private System.Collections.Generic.List<string> _AcceptableVersions;
        private bool _AcceptableVersionsSpecified;
        
        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// An unbound Revision reads as 0. Only _RevisionSpecified shows that it was given.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
        /// <summary>
        /// This is the unique identifier of a resource instance. Client can set this ID while creating the instance. Once set, it cannot be modified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        
        /// <summary>
        /// Validation runs against the object as built here. Its result alone decides whether
        /// anything is written.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VersionList");
            VersionList result = new VersionList();
            if (_AcceptableVersionsSpecified) {
                result.AcceptableVersions = AcceptableVersions;
            }
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }

            // Validate bindings constraints
            IEnumerable<IValidationResult> results = result.Validate();
            // Every failure is written before the throw, so the caller gets the full list in one
            // run.
            if (results != null && results.Any()) {
                foreach(IValidationResult res in results) {
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }
                // The message is empty because each ErrorRecord above already carries its own
                // text.
                throw new ArgumentException();
            }

            WriteObject(result);
        }

    }
}
