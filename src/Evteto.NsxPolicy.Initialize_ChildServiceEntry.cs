namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    /// <summary>
    /// Construct a EvteTo.Bindings.Nsx.Policy.Model.ChildServiceEntry
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildServiceEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildServiceEntry ))]
    public class InitializeChildServiceEntry : PSCmdlet 
    {

        #region Fields
        /// <summary>
        /// Each value field is paired with a Specified flag that only its property setter sets.
        /// This keeps an explicit false, 0 or null distinct from an omitted parameter.
        /// </summary>
        private string _Description;

        private bool _DescriptionSpecified;

        private bool _MarkForOverride;

        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;

        private bool _RequestParameterSpecified;

        /// <summary>
        /// Service and ServiceEntry are both typed ServiceEntry but are separate parameters with
        /// separate flags. Only ServiceEntry is mandatory.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry _Service;

        private bool _ServiceSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry _ServiceEntry;

        private bool _ServiceEntrySpecified;

        /// <summary>
        /// Zero is the int default and also a valid revision, so only _RevisionSpecified tells them
        /// apart.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        private string _Id;

        private bool _IdSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;

        private bool _MarkedForDelete;

        private bool _MarkedForDeleteSpecified;
        #endregion 
        
        #region Properties
        /// <summary>
        /// /// <summary> Description of this resource </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Global objects can be overridden by changes at a local Manager/Site. Objects are not global by default.
        ///  If an object is global, this property indicates if the object owner intend to allow override by local
        ///  Manager/Site admin. This property is meaningful for global objects only. When MarkForOverride is True,
        ///  local Manager/Cluster admin will be able to override properties instead of UI showing UI_OWNED. </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Various request parameters can be passed to the PATCH API using this header property of the child
        ///  object Currently these request parameters are supported preserve-user-intent - when set to true all
        ///  the user defined configuration in nested children which are not specified in the hierarchical tree will
        ///  be retained as is based on the "marked_for_delete" flag in children </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Service entry </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry Service {
            get { return _Service; }
            // Optional, unlike ServiceEntry. Binding one does not bind the other.
            set { _Service = value; _ServiceSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Type of resource that should be included in the local object. If the PATCH API is invoked with
        ///  a request body containing an object of a type different from the type specified in the URI, an error
        ///  is returned. </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Path of this resource </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Service entry </summary> ///
        /// </summary>

        [Parameter(Mandatory = true )]
        public EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry ServiceEntry {
            // Mandatory, so a missing value is prompted for or rejected by PowerShell binding
            // before ProcessRecord runs.
            get { return _ServiceEntry; }
            // Even a null assignment marks it specified.
            set { _ServiceEntry = value; _ServiceEntrySpecified = true; }
        }
        /// <summary>
        /// /// <summary> Indicates current revision number of the object as seen by NSX-T API server. This attribute
        ///  can be used for resource version checking when obtained by a previous GET operation. If the value
        ///  matches with the intent, NSX-T API server will process the obtained update request otherwise skip it
        ///  to save updating stale data. This attribute is ignored if passed in other API operations except PUT.
        ///  </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Defaults to ID if not set </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Unique identifier of this resource </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        /// <summary>
        /// /// <summary> Opaque identifiers meaningful to the API user </summary> ///
        /// </summary>

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            // The list is kept by reference, as supplied.
            set { _Tags = value; _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        #endregion
        
        #region Cmdlet Overrides
        /// <summary>
        /// Called once per pipeline input record.
        /// </summary>
        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildServiceEntry");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ChildServiceEntry();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                result.RequestParameter = RequestParameter;
            }
            if (_ServiceSpecified)
            {
                result.Service = Service;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_ServiceEntrySpecified)
            {
                result.ServiceEntry = ServiceEntry;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = MarkedForDelete;
            }
            // Validation precedes output, so only objects that pass are written.
            var validationResults = result.Validate();
            // Null and empty results both mean no errors.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var vr in validationResults)
                {
                    // Every validation result is written as its own InvalidArgument error before
                    // stopping, so no message is lost.
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, vr));
                }
                // Terminates the command after reporting. The exception has no message, so the
                // error records carry the detail.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
        #endregion
    }
}
