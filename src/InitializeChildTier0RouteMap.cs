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
    /// Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTier0RouteMap. Use the returned
    /// object for APIs that require an input of type EvteTo.Bindings.Nsx.Policy.Model.ChildTier0RouteMap.
    /// </summary>
    [Cmdlet("Initialize", "ChildTier0RouteMap",
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildTier0RouteMap))]
    public class InitializeChildTier0RouteMap : PSCmdlet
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
                // Recording the bind here lets an explicit null or empty Description be
                // distinguished from one never given.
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
                // A bool parameter cannot show whether it was passed. This flag does, for explicit
                // false versus the default.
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
        /// Tier0RouteMap object to be embedded
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tier0RouteMap Tier0RouteMap
        {
            get { return _Tier0RouteMap; }
            set 
            { 
                _Tier0RouteMap = value;
                // Tier0RouteMap is mandatory, so PowerShell enforces binding and this flag is set
                // before ProcessRecord runs.
                _Tier0RouteMapSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Tier0RouteMap _Tier0RouteMap;
        private bool _Tier0RouteMapSpecified;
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
                // Revision 0 supplied on purpose and Revision left unset both read as 0. Only this
                // flag separates them.
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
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
                // The list is kept as the same reference the caller passed. Empty or explicit null
                // still counts as specified.
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Indicates whether this tier0 route map should be deleted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set 
            { 
                _MarkedForDelete = value;
                // This flag tells MarkedForDelete passed as false apart from the default false.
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
            // ProcessRecord runs once per pipeline input, creating and checking a separate object
            // each time.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTier0RouteMap");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildTier0RouteMap();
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
            if (_Tier0RouteMapSpecified)
            {
                outObject.Tier0RouteMap = Tier0RouteMap;
            }
            if (_SelfSpecified)
            {
                outObject.Self = Self;
            }
            if (_RevisionSpecified)
            {
                outObject.Revision = Revision;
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

            // A null from Validate is treated the same as an empty sequence: no errors.
            IEnumerable<IValidationResult> validateResult = outObject.Validate();
            if (validateResult != null && validateResult.Any())
            {
                // All results are reported before failing, so every problem surfaces in a single
                // run.
                foreach (var item in validateResult)
                {
                    // Each error gets an empty id, with the validation result attached as its
                    // target object.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // The throw makes the failure terminating, so no invalid object is ever written.
                // It has no message because each cause was already reported above.
                throw new ArgumentException();
            }

            // This is reached only when Validate returned no results.
            WriteObject(outObject);
        }
    }
}
