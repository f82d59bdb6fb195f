using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using VMs = EvteTo.Sdk.Nsx.Policy;
using VmModels = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

    /// <summary>
    /// creates a Child Endpoint Rule.
    /// </summary>
    [Cmdlet("Initialize", "ChildEndpointRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VmModels.ChildEndpointRule))]
    public class InitializeChildEndpointRule : PSCmdlet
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
              // Assigning null still marks the parameter as specified.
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
              // Lets an explicit false be told apart from the unbound default.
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
        /// <para type="description">Endpoint Rule Object</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public VmModels.EndpointRule EndpointRule
        {
            get { return _EndpointRule; }
            set 
            { 
              _EndpointRule = value; 
              // Mandatory. A missing value is handled by PowerShell parameter binding, not by this
              // class.
              _EndpointRuleSpecified = true; 
            }
        }
        private VmModels.EndpointRule _EndpointRule;
        private bool _EndpointRuleSpecified;        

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
              // The flag distinguishes an explicit 0 from the default of an unbound int.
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
              // An empty list still counts as specified, because the flag is set on every
              // assignment.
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
        /// Builds a new child wrapper with its default constructor on each record, checks it with
        /// Validate, and either writes it or stops with errors.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildEndpointRule");
            var _result = new VmModels.ChildEndpointRule();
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
            if (_EndpointRuleSpecified)
            {
              _result.EndpointRule = EndpointRule;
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
            // The null check must come first, because Any on a null sequence would throw.
            if (_validationResult != null && _validationResult.Any())
            {
              foreach (var _error in _validationResult)
              {
                // A non-terminating error is written for each validation failure, so all of them
                // are reported.
                WriteError(new ErrorRecord(new ArgumentException(_error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, _error));
              }
              // Stops processing of the current record after every error has been written. Nothing
              // is emitted for it.
              throw new ArgumentException();
            }
            // Reached only when the validation result was null or empty.
            WriteObject(_result);
        }
    }
}
