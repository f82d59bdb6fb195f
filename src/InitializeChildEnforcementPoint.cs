using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using VMs = EvteTo.Sdk.Nsx.Policy;
using VmModels = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

    /// <summary>
    /// creates a Child Enforcement Point.
    /// </summary>
    [Cmdlet("Initialize", "ChildEnforcementPoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VmModels.ChildEnforcementPoint))]
    public class InitializeChildEnforcementPoint : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set 
            { 
              _Description = value; 
              // Set even for a null value, so it records binding, not content.
              _DescriptionSpecified = true; 
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;        

        /// <summary>
        /// <para type="description">If this flag is true then this resource overrides the "real resource" on the node.  This means that the node will treat this resource instead of the "real resource".</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride; }
            set 
            { 
              _MarkForOverride = value; 
              // A bool cannot be unset, so this flag carries whether false was passed on purpose.
              _MarkForOverrideSpecified = true; 
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;        

        /// <summary>
        /// <para type="description">H-API request parameters(eg:- if version number is provided in URI as request parameter and request body also contains _revision attribute then one in the URI will take precedence)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public VmModels.PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter; }
            set 
            { 
              _RequestParameter = value; 
              _RequestParameterSpecified = true; 
            }
        }
        private VmModels.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;        

        /// <summary>
        /// <para type="description">RESOURCE_TYPE is required to differentiate between derived types during serialization. This attribute should always be the first attribute during serialization.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set 
            { 
              _ResourceType = value; 
              _ResourceTypeSpecified = true; 
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;        

        /// <summary>
        /// <para type="description">HATEOAS attributes</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public VmModels.SelfResourceLink Self
        {
            get { return _Self; }
            set 
            { 
              _Self = value; 
              _SelfSpecified = true; 
            }
        }
        private VmModels.SelfResourceLink _Self;
        private bool _SelfSpecified;        

        /// <summary>
        /// <para type="description">Enforcement point to wrap in the child object</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public VmModels.EnforcementPoint EnforcementPoint
        {
            get { return _EnforcementPoint; }
            set 
            { 
              _EnforcementPoint = value; 
              _EnforcementPointSpecified = true; 
            }
        }
        private VmModels.EnforcementPoint _EnforcementPoint;
        private bool _EnforcementPointSpecified;        

        /// <summary>
        /// <para type="description">Revision number of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set 
            { 
              _Revision = value; 
              // Revision is an int whose default is 0, so only this flag shows that a 0 was really
              // passed.
              _RevisionSpecified = true; 
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;        

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set 
            { 
              _DisplayName = value; 
              _DisplayNameSpecified = true; 
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;        

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set 
            { 
              _Id = value; 
              _IdSpecified = true; 
            }
        }
        private string _Id;
        private bool _IdSpecified;        

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<VmModels.Tag> Tags
        {
            get { return _Tags; }
            set 
            { 
              _Tags = value; 
              _TagsSpecified = true; 
            }
        }
        private List<VmModels.Tag> _Tags;
        private bool _TagsSpecified;        

        /// <summary>
        /// <para type="description">If operation succeeds, this flag indicates whether the object is marked for deletion</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set 
            { 
              _MarkedForDelete = value; 
              _MarkedForDeleteSpecified = true; 
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;        

        /// <summary>
        /// Runs once for each pipeline input. It returns one validated wrapper or stops with
        /// errors.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildEnforcementPoint");
            var _result = new VmModels.ChildEnforcementPoint();
            if (_DescriptionSpecified)
            {
              _result.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
              _result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
              _result.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
              _result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
              _result.Self = Self;
            }
            if (_EnforcementPointSpecified)
            {
              _result.EnforcementPoint = EnforcementPoint;
            }
            if (_RevisionSpecified)
            {
              _result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
              _result.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
              _result.Id = Id;
            }
            if (_TagsSpecified)
            {
              _result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
              _result.MarkedForDelete = MarkedForDelete;
            }
            var _validationResult = _result.Validate();
            // Null and an empty sequence both mean the object passed.
            if (_validationResult != null && _validationResult.Any())
            {
              foreach (var _error in _validationResult)
              {
                // The validation result is attached as the target object, so callers can inspect
                // each failure.
                WriteError(new ErrorRecord(new ArgumentException(_error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, _error));
              }
              // Terminates this record only after all the errors have been written.
              throw new ArgumentException();
            }
            // Writes the wrapper only after validation succeeded.
            WriteObject(_result);
        }
    }
}
