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
    /// Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTier0DeploymentMap. Use the
    /// returned object for APIs that require an input of type
    /// EvteTo.Bindings.Nsx.Policy.Model.ChildTier0DeploymentMap.
    /// </summary>
    [Cmdlet("Initialize", "ChildTier0DeploymentMap",
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildTier0DeploymentMap))]
    public class InitializeChildTier0DeploymentMap : PSCmdlet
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
                // The flag marks that Description was bound, which distinguishes an explicit null
                // or empty string from a parameter never given.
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
                // A bool has no unset state. This flag is what separates an explicit false from
                // the default false.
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
        /// Configuration details of Real time deployment mapping
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tier0DeploymentMap Tier0DeploymentMap
        {
            get { return _Tier0DeploymentMap; }
            set 
            { 
                _Tier0DeploymentMap = value;
                // Tier0DeploymentMap is mandatory, so binding fails or prompts before
                // ProcessRecord when it is missing. The flag is set by the time records are
                // processed.
                _Tier0DeploymentMapSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Tier0DeploymentMap _Tier0DeploymentMap;
        private bool _Tier0DeploymentMapSpecified;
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
                // Revision 0 passed on purpose and Revision never passed both read as 0 here. Only
                // this flag tells them apart.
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
                // The list is kept by reference as given. An empty or explicitly null list still
                // marks Tags as specified.
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Indicates whether this tier0 deployment map should be deleted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set 
            { 
                _MarkedForDelete = value;
                // This flag lets an explicit false for MarkedForDelete be told apart from the
                // default.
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
            // ProcessRecord runs once per pipeline record, giving each input its own new object
            // and validation.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTier0DeploymentMap");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildTier0DeploymentMap();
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
            if (_Tier0DeploymentMapSpecified)
            {
                outObject.Tier0DeploymentMap = Tier0DeploymentMap;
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

            // A null result and an empty result are treated alike, as a valid object.
            IEnumerable<IValidationResult> validateResult = outObject.Validate();
            if (validateResult != null && validateResult.Any())
            {
                // All validation results are written before stopping, so the user sees every
                // problem in one go.
                foreach (var item in validateResult)
                {
                    // Each error has an empty id and carries the validation result as its target
                    // object for later inspection.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // This terminating throw ends the cmdlet after reporting, so an invalid object is
                // never written. Its message is empty because each error was already written
                // above.
                throw new ArgumentException();
            }

            // Output happens only when Validate reported nothing.
            WriteObject(outObject);
        }
    }
}
