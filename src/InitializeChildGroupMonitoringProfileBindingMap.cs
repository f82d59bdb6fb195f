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
    /// Declares Initialize-ChildGroupMonitoringProfileBindingMap. ConfirmImpact.None means no
    /// confirmation prompt is ever raised by this command.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildGroupMonitoringProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildGroupMonitoringProfileBindingMap))]
    public class InitializeChildGroupMonitoringProfileBindingMap : PSCmdlet
    {
        #region Fields
        /// <summary>
        /// Value fields come in pairs with Specified flags. The flag records that a value was
        /// bound, which the type default alone cannot show for bool, int or reference fields.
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
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// This backing field follows Revision here, but the declaration order of fields has no
        /// effect on binding or output.
        /// </summary>
        private GroupMonitoringProfileBindingMap _GroupMonitoringProfileBindingMap;
        private bool _GroupMonitoringProfileBindingMapSpecified;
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
        /// Must be set to the value &quot;ChildGroupMonitoringProfileBindingMap&quot; for instances of this type.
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
            // An explicit Revision of 0 still sets the flag, keeping it distinguishable from the
            // unset default.
            set { this._Revision = value; this._RevisionSpecified = true; }
        }
        /// <summary>
        /// This is mandatory and not taken from the pipeline, so binding fails or prompts when it
        /// is missing. ProcessRecord then runs a single time per call.
        /// </summary>
        [Parameter(Mandatory = true)]
        public GroupMonitoringProfileBindingMap GroupMonitoringProfileBindingMap
        {
            get { return this._GroupMonitoringProfileBindingMap; }
            // The setter marks the value as specified regardless of what is assigned, null
            // included.
            set { this._GroupMonitoringProfileBindingMap = value; this._GroupMonitoringProfileBindingMapSpecified = true; }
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
        /// Produces a ChildGroupMonitoringProfileBindingMap, checks it with its own Validate
        /// method, and emits it only if no problems come back.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildGroupMonitoringProfileBindingMap");
            ChildGroupMonitoringProfileBindingMap result = new ChildGroupMonitoringProfileBindingMap();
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
            if (this._GroupMonitoringProfileBindingMapSpecified)
            {
                result.GroupMonitoringProfileBindingMap = this.GroupMonitoringProfileBindingMap;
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
            // Both a null and an empty result mean success. Only a non-empty sequence leads to the
            // error path.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // All problems are written as non-terminating errors before stopping, so the user
                // gets the complete list in one run.
                foreach (IValidationResult error in results)
                {
                    // Each record carries the validation result as its target object and uses
                    // InvalidArgument, so it can be filtered by category.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The terminating throw follows the loop. Moving it inside the loop would report
                // only the first problem, and removing it would let an invalid object reach
                // WriteObject.
                throw new ArgumentException();
            }
            // This is reached only when validation found nothing.
            this.WriteObject(result);
        }
    }
}
