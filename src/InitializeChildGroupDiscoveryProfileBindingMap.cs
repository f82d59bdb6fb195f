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
    /// Declares Initialize-ChildGroupDiscoveryProfileBindingMap. ConfirmImpact.None means the
    /// command never asks for confirmation before running.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildGroupDiscoveryProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildGroupDiscoveryProfileBindingMap))]
    public class InitializeChildGroupDiscoveryProfileBindingMap : PSCmdlet
    {
        #region Fields
        /// <summary>
        /// Each value field is paired with a Specified flag, set only by the property setter. This
        /// lets an explicit false, 0 or null be told apart from a value that was never bound.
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
        private GroupDiscoveryProfileBindingMap _GroupDiscoveryProfileBindingMap;
        private bool _GroupDiscoveryProfileBindingMapSpecified;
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
        /// Must be set to the value &quot;ChildGroupDiscoveryProfileBindingMap&quot; for instances of this type.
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
        /// This is mandatory but not bound from the pipeline, so PowerShell prompts for it or fails
        /// binding when it is absent. ProcessRecord then runs once per invocation.
        /// </summary>
        [Parameter(Mandatory = true)]
        public GroupDiscoveryProfileBindingMap GroupDiscoveryProfileBindingMap
        {
            get { return this._GroupDiscoveryProfileBindingMap; }
            // Assigning the property always sets its Specified flag, including when the value
            // assigned is null.
            set { this._GroupDiscoveryProfileBindingMap = value; this._GroupDiscoveryProfileBindingMapSpecified = true; }
        }
        /// <summary>
        /// Indicates the current revision number of the object as seen by the NSX API 
        /// server. This attribute is used for resolving conflicts between updates.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            // Because binding sets the flag, an explicit Revision of 0 can be told apart from the
            // int default.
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
        /// Creates a ChildGroupDiscoveryProfileBindingMap, validates it against its schema, and
        /// either passes it down the pipeline or reports all problems and stops.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildGroupDiscoveryProfileBindingMap");
            ChildGroupDiscoveryProfileBindingMap result = new ChildGroupDiscoveryProfileBindingMap();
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
            if (this._GroupDiscoveryProfileBindingMapSpecified)
            {
                result.GroupDiscoveryProfileBindingMap = this.GroupDiscoveryProfileBindingMap;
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
            // When Validate returns null, the null check treats it as success, just like an empty
            // sequence.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // Each result is written as a separate non-terminating error first, so a single
                // run reports every schema violation at once.
                foreach (IValidationResult error in results)
                {
                    // The error category is InvalidArgument and the validation result is the
                    // target object, so scripts can filter and inspect these records.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Throwing only after the loop keeps the full error list. The throw also ensures
                // an object that failed validation is never emitted.
                throw new ArgumentException();
            }
            // Output happens only on the path where validation reported nothing.
            this.WriteObject(result);
        }
    }
}
