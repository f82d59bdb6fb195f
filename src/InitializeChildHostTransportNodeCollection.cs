using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Sdk.Nsx.Policy.Types;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Declares Initialize-ChildHostTransportNodeCollection. ConfirmImpact.None means it never
    /// triggers a confirmation prompt.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildHostTransportNodeCollection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildHostTransportNodeCollection))]
    public class InitializeChildHostTransportNodeCollection : PSCmdlet
    {
        #region Fields
        /// <summary>
        /// Value fields are paired with Specified flags, which the setters raise. This lets
        /// defaults such as false, 0 and null be distinguished from values a caller actually bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private HostTransportNodeCollection _HostTransportNodeCollection;
        private bool _HostTransportNodeCollectionSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        #endregion

        #region Parameters
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; this._DescriptionSpecified = true; }
        }
        /// <summary>
        /// Marked to indicate this configuration is overridden by user and skip global enforcement (only if global enforcement is set)
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return this._MarkForOverride; }
            set { this._MarkForOverride = value; this._MarkForOverrideSpecified = true; }
        }
        /// <summary>
        /// For internal use only. Used to pass through request parameters set in the URL.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set { this._RequestParameter = value; this._RequestParameterSpecified = true; }
        }
        /// <summary>
        /// Must be set to the value &quot;ChildHostTransportNodeCollection&quot; for instances of this type.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// Object which holds one or more links to related REST resources.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set { this._Self = value; this._SelfSpecified = true; }
        }
        /// <summary>
        /// This is mandatory and not bound from the pipeline, so PowerShell prompts for it or
        /// rejects the call when it is missing. ProcessRecord runs once per call.
        /// </summary>
        [Parameter(Mandatory = true)]
        public HostTransportNodeCollection HostTransportNodeCollection
        {
            get { return this._HostTransportNodeCollection; }
            // Any assignment sets the Specified flag, a null value included.
            set { this._HostTransportNodeCollection = value; this._HostTransportNodeCollectionSpecified = true; }
        }
        /// <summary>
        /// Indicates the current revision number of the object as seen by the NSX API 
        /// server. This attribute is used for resolving conflicts between updates.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            // An explicit Revision of 0 sets the flag, unlike the unbound int default of 0.
            set { this._Revision = value; this._RevisionSpecified = true; }
        }
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }
        /// <summary>
        /// Unique identifier of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; this._IdSpecified = true; }
        }
        /// <summary>
        /// Opaque identifiers meaningful to the API user. In order to support multi tenancy use cases, NSX limits a user to set only those tags that are associated with the user&#39;s project.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set { this._Tags = value; this._TagsSpecified = true; }
        }
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set { this._MarkedForDelete = value; this._MarkedForDeleteSpecified = true; }
        }
        #endregion
    
        /// <summary>
        /// Builds a ChildHostTransportNodeCollection, runs its schema validation, and emits it only
        /// when no problems are found.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildHostTransportNodeCollection");
            ChildHostTransportNodeCollection result = new ChildHostTransportNodeCollection();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                result.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                result.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._HostTransportNodeCollectionSpecified)
            {
                result.HostTransportNodeCollection = this.HostTransportNodeCollection;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // The null check makes a null validation result count as success, exactly like an
            // empty one.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // All problems are written first as non-terminating errors, so one run reports the
                // complete set.
                foreach (IValidationResult error in results)
                {
                    // Each error record holds its validation result as the target object, with
                    // category InvalidArgument, so callers can examine individual failures.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The terminating exception comes after reporting. It keeps every error visible
                // and makes sure an invalid object never reaches the next command.
                throw new ArgumentException();
            }
            // Only objects with no validation results get here.
            this.WriteObject(result);
        }
    }
}
