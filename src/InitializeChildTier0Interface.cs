using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
    
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTier0Interface. Use the returned
    /// object for APIs that require an input of type EvteTo.Bindings.Nsx.Policy.Model.ChildTier0Interface.
    /// </summary>
    [Cmdlet("Initialize", "ChildTier0Interface",
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildTier0Interface))]
    public class InitializeChildTier0Interface : PSCmdlet
    {
        /// <summary>
        /// Description of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set 
            { 
                _Description = value;
                // Setting the flag here records that Description was bound, even to null or an
                // empty string.
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Used to identify if the object for which patch call is used is for overriding the parent
        /// value or adding a new entry
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride; }
            set 
            { 
                _MarkForOverride = value;
                // Needed because a bool has no unset value: an explicit false and the default
                // false are otherwise identical.
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        /// <summary>
        /// Parameter used to request reactions for objects being realized at enforcement point. API
        /// call will not return until objects have been realized or timeout has been reached.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter; }
            set 
            { 
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        /// <summary>
        /// Type of the resource.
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
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set 
            { 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// The _revision property describes the current revision of the resource. To prevent clients
        /// from overwriting each other's changes, PATCH operations require that the client provide
        /// the current _revision property, and PUT operations require that the client provide the
        /// _revision property if the resource already exists.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set 
            { 
                _Revision = value;
                // A Revision of 0 given explicitly reads the same as one never bound. The flag is
                // the only difference.
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Tier0 Interface object will be embedded
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tier0Interface Tier0Interface
        {
            get { return _Tier0Interface; }
            set 
            { 
                _Tier0Interface = value;
                // Tier0Interface is mandatory, so PowerShell enforces its presence at binding. The
                // flag is set before ProcessRecord runs.
                _Tier0InterfaceSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Tier0Interface _Tier0Interface;
        private bool _Tier0InterfaceSpecified;
        /// <summary>
        /// Defines a human readable name for the resource.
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
        /// A unique, user-defined identifier for the resource. Must be a valid URI component according
        /// to RFC 3986 (https://tools.ietf.org/html/rfc3986#section-3.3). This property is set to resource
        /// property 'id' when an explicit value for this property is not assigned. By default the
        /// 'id' property is set to a random generated UUID. To have a more meaningful primary key,
        /// the property should be set to some value, like display_name for example, that could be
        /// part of the Self link either as left most element of multi-element URI path or the only
        /// element.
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
        /// User-controllable opaque strings for labelling the resource. Each tag contains a scope
        /// and a value. Scope is required. Value is optional.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set 
            { 
                _Tags = value;
                // Tags keeps the caller's list reference. An empty or explicit null list still
                // counts as specified.
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Indicates whether this tier0 interface should be deleted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set 
            { 
                _MarkedForDelete = value;
                // This flag distinguishes MarkedForDelete passed as false from MarkedForDelete
                // left out.
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Construct an object with basic properties set to appropriate default values. 
        /// </summary>
        protected override void ProcessRecord()
        {
            // ProcessRecord runs once per pipeline input, so each record yields a separate object.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTier0Interface");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildTier0Interface();
            if (_DescriptionSpecified)
            {
                outObject.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                outObject.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                outObject.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                outObject.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                outObject.Self = Self;
            }
            if (_RevisionSpecified)
            {
                outObject.Revision = Revision;
            }
            if (_Tier0InterfaceSpecified)
            {
                outObject.Tier0Interface = Tier0Interface;
            }
            if (_DisplayNameSpecified)
            {
                outObject.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                outObject.Id = Id;
            }
            if (_TagsSpecified)
            {
                outObject.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                outObject.MarkedForDelete = MarkedForDelete;
            }

            // Validate returning null is handled like an empty result, and the object is then
            // written.
            IEnumerable<IValidationResult> validateResult = outObject.Validate();
            if (validateResult != null && validateResult.Any())
            {
                // Looping over every result before the throw means all problems are reported
                // together, not just the first.
                foreach (var item in validateResult)
                {
                    // The error id is an empty string, and the validation result itself is
                    // attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // The throw turns the written errors into a terminating failure, so no invalid
                // object is output. It has no message because the details are already in the error
                // stream.
                throw new ArgumentException();
            }

            // This point is reached only when validation found nothing.
            WriteObject(outObject);
        }
    }
}
