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
    /// Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTier0. Use the returned object
    /// for APIs that require an input of type EvteTo.Bindings.Nsx.Policy.Model.ChildTier0.
    /// </summary>
    [Cmdlet("Initialize", "ChildTier0",
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildTier0))]
    public class InitializeChildTier0 : PSCmdlet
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
                // The flag records that the caller bound this parameter, so an explicit null or
                // empty description can be told apart from one never passed.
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
                // A bool cannot show absence on its own. Without this flag, false given on the
                // command line and false by default look the same.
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
                // An int has the same problem: a Revision of 0 passed explicitly and one never
                // bound both read as 0. Only this flag separates them.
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
                // The list reference is stored as given. An empty list still counts as specified,
                // and so does a null bound explicitly.
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Indicates whether this tier0 should be deleted. Deleting a tier0 will also
        /// delete all locale services configured for the chosen tier0.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set 
            { 
                _MarkedForDelete = value;
                // As with MarkForOverride, this flag is the only way to tell an explicit false
                // from the default.
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        /// <summary>
        /// Tier0 object
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tier0 Tier0
        {
            get { return _Tier0; }
            set 
            { 
                _Tier0 = value;
                // Tier0 is mandatory, so PowerShell prompts for it or fails binding before
                // ProcessRecord runs. This flag is therefore set by the time records are
                // processed.
                _Tier0Specified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Tier0 _Tier0;
        private bool _Tier0Specified;

        /// <summary>
        /// Construct an object with basic properties set to appropriate default values. 
        /// </summary>
        protected override void ProcessRecord()
        {
            // ProcessRecord runs once per pipeline record, so each input gets a fresh object and
            // its own validation pass.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTier0");
            var outObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildTier0();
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
            if (_Tier0Specified)
            {
                outObject.Tier0 = Tier0;
            }

            // Validate may return null or an empty sequence. Both count as no errors and let the
            // object through to output.
            IEnumerable<IValidationResult> validateResult = outObject.Validate();
            if (validateResult != null && validateResult.Any())
            {
                // Every result is reported before failing, so one run shows all the problems
                // rather than only the first.
                foreach (var item in validateResult)
                {
                    // The error id is empty and the failing validation result is the target
                    // object, so callers can inspect which rule was broken.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // Throwing after the non-terminating errors stops the cmdlet, so no object reaches
                // the pipeline. The exception carries no message because the details were already
                // written.
                throw new ArgumentException();
            }

            // This line is reached only when validation produced no results.
            WriteObject(outObject);
        }
    }
}
