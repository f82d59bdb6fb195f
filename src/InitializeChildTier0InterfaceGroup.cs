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
    /// Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTier0InterfaceGroup. Use the
    /// returned object for APIs that require an input of type
    /// EvteTo.Bindings.Nsx.Policy.Model.ChildTier0InterfaceGroup.
    /// </summary>
    [Cmdlet("Initialize", "ChildTier0InterfaceGroup",
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildTier0InterfaceGroup))]
    public class InitializeChildTier0InterfaceGroup : PSCmdlet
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
                // The flag notes that Description was bound, so an explicit null or empty value
                // differs from an absent one.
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
                // An explicit false and the default false are indistinguishable without this flag.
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
                // Revision defaults to 0, so this flag is what shows that 0 was actually supplied.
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
                // The caller's list is stored by reference. Empty or null still sets the flag when
                // bound.
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Indicates whether this tier0 interface group should be deleted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set 
            { 
                _MarkedForDelete = value;
                // The flag separates MarkedForDelete given as false from the parameter never being
                // passed.
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Tier-0 Interface Group object with relative path from current Tier-0
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tier0InterfaceGroup Tier0InterfaceGroup
        {
            get { return _Tier0InterfaceGroup; }
            set 
            { 
                _Tier0InterfaceGroup = value;
                // Tier0InterfaceGroup is mandatory, so binding guarantees the setter has run, and
                // this flag is set, before ProcessRecord.
                _Tier0InterfaceGroupSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Tier0InterfaceGroup _Tier0InterfaceGroup;
        private bool _Tier0InterfaceGroupSpecified;

        /// <summary>
        /// Construct an object with basic properties set to appropriate default values. 
        /// </summary>
        protected override void ProcessRecord()
        {
            // ProcessRecord runs once per pipeline record, with a new object and validation each
            // time.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTier0InterfaceGroup");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildTier0InterfaceGroup();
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
            if (_Tier0InterfaceGroupSpecified)
            {
                outObject.Tier0InterfaceGroup = Tier0InterfaceGroup;
            }

            // Null and empty results both mean the object passed validation.
            IEnumerable<IValidationResult> validateResult = outObject.Validate();
            if (validateResult != null && validateResult.Any())
            {
                // Every result is written before the cmdlet stops, so one invocation reports all
                // problems.
                foreach (var item in validateResult)
                {
                    // The error uses an empty id and the InvalidArgument category, and carries the
                    // validation result as its target.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // After the per-item errors, this throw stops the cmdlet so nothing invalid
                // reaches the pipeline. It is left without a message since the errors already
                // describe the cause.
                throw new ArgumentException();
            }

            // Output happens only when there were no validation results.
            WriteObject(outObject);
        }
    }
}
