using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using VMs = EvteTo.Sdk.Nsx.Policy;
using VmModels = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

    /// <summary>
    /// creates a Child Dynamic Ip Address Reservation.
    /// </summary>
    [Cmdlet("Initialize", "ChildDynamicIpAddressReservation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VmModels.ChildDynamicIpAddressReservation))]
    public class InitializeChildDynamicIpAddressReservation : PSCmdlet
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
              // The flag records that PowerShell bound this parameter, so an explicit null or
              // empty string can be told apart from a parameter that was never given.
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
              // For a bool the flag is the only way to tell an explicit false from the default
              // false.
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
        /// <para type="description">Revision number of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set 
            { 
              _Revision = value; 
              // Revision defaults to 0, so this flag is what separates an explicit 0 from an
              // omitted value.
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
        /// <para type="description">DHCP based pool allocation</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public VmModels.DynamicIpAddressReservation DynamicIpAddressReservation
        {
            get { return _DynamicIpAddressReservation; }
            set 
            { 
              _DynamicIpAddressReservation = value; 
              _DynamicIpAddressReservationSpecified = true; 
            }
        }
        private VmModels.DynamicIpAddressReservation _DynamicIpAddressReservation;
        private bool _DynamicIpAddressReservationSpecified;        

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
        /// Runs once per pipeline input. It builds a new child wrapper with its default
        /// constructor, validates it, and emits it only if validation reports no errors.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildDynamicIpAddressReservation");
            var _result = new VmModels.ChildDynamicIpAddressReservation();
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
            if (_RevisionSpecified)
            {
              _result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
              _result.DisplayName = DisplayName;
            }
            if (_DynamicIpAddressReservationSpecified)
            {
              _result.DynamicIpAddressReservation = DynamicIpAddressReservation;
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
            // Both a null result and an empty sequence count as valid. Validate returning null
            // must not reach the loop below.
            if (_validationResult != null && _validationResult.Any())
            {
              foreach (var _error in _validationResult)
              {
                // Each validation error becomes a non-terminating error record, with the
                // validation result as the target object, so every problem is reported before the
                // stop.
                WriteError(new ErrorRecord(new ArgumentException(_error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, _error));
              }
              // Thrown only after all errors have been written. It ends processing of this record,
              // so no object reaches the pipeline.
              throw new ArgumentException();
            }
            // Reached only when validation passed. One object is written for each call.
            WriteObject(_result);
        }
    }
}
