using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using VMs = EvteTo.Sdk.Nsx.Policy;
using VmModels = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

    /// <summary>
    /// creates a Child Endpoint Policy.
    /// </summary>
    [Cmdlet("Initialize", "ChildEndpointPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VmModels.ChildEndpointPolicy))]
    public class InitializeChildEndpointPolicy : PSCmdlet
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
              // The flag is set on every assignment, including null, so it means "bound", not
              // "non-empty".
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
              // An explicit false still sets the flag, which the field value alone could not show.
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
        /// <para type="description">Endpoint Policy Model</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public VmModels.EndpointPolicy EndpointPolicy
        {
            get { return _EndpointPolicy; }
            set 
            { 
              _EndpointPolicy = value; 
              // Mandatory. PowerShell enforces its presence at binding time, before ProcessRecord
              // is called.
              _EndpointPolicySpecified = true; 
            }
        }
        private VmModels.EndpointPolicy _EndpointPolicy;
        private bool _EndpointPolicySpecified;        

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
              // Because int has no null, this flag is the only record of whether a Revision of 0
              // was supplied.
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
        /// Called once per input record. Each call creates its own wrapper, so no object is shared
        /// between records.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildEndpointPolicy");
            var _result = new VmModels.ChildEndpointPolicy();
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
            if (_EndpointPolicySpecified)
            {
              _result.EndpointPolicy = EndpointPolicy;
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
            // A null result is treated the same as no errors, and so is an empty one.
            if (_validationResult != null && _validationResult.Any())
            {
              foreach (var _error in _validationResult)
              {
                // Errors are written one by one as InvalidArgument records, so the caller sees all
                // of them, not just the first.
                WriteError(new ErrorRecord(new ArgumentException(_error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, _error));
              }
              // This terminating exception follows the written errors. It carries no message of
              // its own; the details are in the records above.
              throw new ArgumentException();
            }
            // Only a wrapper that passed validation is written to the pipeline.
            WriteObject(_result);
        }
    }
}
