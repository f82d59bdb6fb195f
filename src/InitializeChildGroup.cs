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
    /// Declares the Initialize-ChildGroup command. ConfirmImpact.None means it never asks for
    /// confirmation, whatever the caller's $ConfirmPreference.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildGroup", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildGroup))]
    public class InitializeChildGroup : PSCmdlet
    {
        #region Fields
        /// <summary>
        /// Each value field has a matching Specified flag. The flag tells an explicitly bound value
        /// apart from the type default, such as false, 0 or null.
        /// </summary>
        private Group _Group;
        private bool _GroupSpecified;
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
        /// <summary>
        /// Group is the only parameter taken from the pipeline. ProcessRecord therefore runs once
        /// for each piped Group and writes one result per input.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public Group Group
        {
            get { return this._Group; }
            // Setting the property through PowerShell binding or code marks it as specified, even
            // when the value bound is null.
            set { this._Group = value; this._GroupSpecified = true; }
        }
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
        /// Must be set to the value "ChildGroup" for instances of this type.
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
        /// Indicates the current revision number of the object as seen by the NSX API 
        /// server. This attribute is used for resolving conflicts between updates.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            // Binding 0 still sets the flag, so an explicit Revision of 0 stays distinguishable
            // from an unset one.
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
        /// Builds a new ChildGroup, validates it, and either emits it or reports every validation
        /// problem and stops.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildGroup");
            ChildGroup result = new ChildGroup();
            if (this._GroupSpecified)
            {
                result.Group = this.Group;
            }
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
            // A null result from Validate is treated the same as an empty one: the object counts
            // as valid and is written out.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // Every problem is written as its own non-terminating error before the throw, so
                // the caller sees the full list and not just the first.
                foreach (IValidationResult error in results)
                {
                    // The validation result is attached as the error's target object, so callers
                    // can inspect it through $Error or -ErrorVariable.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The throw comes after all errors are written. It stops this record so an invalid
                // object never reaches WriteObject or the next command.
                throw new ArgumentException();
            }
            // This is reached only when validation returned null or nothing.
            this.WriteObject(result);
        }
    }
}
