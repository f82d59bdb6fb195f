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
    /// Declares Initialize-ChildHostTransportNode. ConfirmImpact.None means the command runs
    /// without ever asking for confirmation.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildHostTransportNode", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildHostTransportNode))]
    public class InitializeChildHostTransportNode : PSCmdlet
    {
        #region Fields
        /// <summary>
        /// Every value field has a Specified companion set by its property setter. This separates
        /// "bound to false, 0 or null" from "never bound".
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private HostTransportNode _HostTransportNode;
        private bool _HostTransportNodeSpecified;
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
        /// HostTransportNode is the mandatory parameter, not read from the pipeline. Binding
        /// prompts or fails without it, and ProcessRecord runs once per invocation.
        /// </summary>
        [Parameter(Mandatory = true)]
        public HostTransportNode HostTransportNode
        {
            get { return this._HostTransportNode; }
            // The flag becomes true on any assignment, even a null one.
            set { this._HostTransportNode = value; this._HostTransportNodeSpecified = true; }
        }
        /// <summary>
        /// Must be set to the value &quot;ChildHostTransportNode&quot; for instances of this type.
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
            // Binding Revision to 0 still sets the flag, so zero is not confused with "not
            // supplied".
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
        /// Creates a ChildHostTransportNode, validates it, and writes it out only when validation
        /// reports no problems.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildHostTransportNode");
            ChildHostTransportNode result = new ChildHostTransportNode();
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
            if (this._HostTransportNodeSpecified)
            {
                result.HostTransportNode = this.HostTransportNode;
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
            // A null return from Validate takes the success path, the same as an empty result.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // Each problem becomes its own non-terminating error record, so every schema
                // violation is shown and not just the first.
                foreach (IValidationResult error in results)
                {
                    // The validation result is passed as the target object, with category
                    // InvalidArgument, for later inspection through $Error.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Throwing after the loop ends this record once all errors are out. It guarantees
                // that no object failing validation is written to the pipeline.
                throw new ArgumentException();
            }
            // This is reached only on the path where no validation results were returned.
            this.WriteObject(result);
        }
    }
}
