using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet class for Initialize-ChildTransitGatewayNat. ConfirmImpact None means it never asks
    /// for confirmation, and OutputType declares the emitted type.
    /// </summary>
    [global::System.Management.Automation.Cmdlet("Initialize", "ChildTransitGatewayNat", ConfirmImpact = global::System.Management.Automation.ConfirmImpact.None)]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewayNat))]
    public class InitializeChildTransitGatewayNat : global::System.Management.Automation.PSCmdlet
    {
        
        private string _Description;
        
        /// <summary>
        /// The Specified flags stay false until their setter runs. This separates parameters the
        /// caller bound from those left at default.
        /// </summary>
        private bool _DescriptionSpecified = false;
        
        private bool _MarkForOverride;
        
        private bool _MarkForOverrideSpecified = false;
        
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        
        private bool _RequestParameterSpecified = false;
        
        private string _ResourceType;
        
        private bool _ResourceTypeSpecified = false;
        
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        
        private bool _SelfSpecified = false;
        
        /// <summary>
        /// With an int, an unbound revision and an explicit 0 look the same. Only the flag tells
        /// them apart.
        /// </summary>
        private int _Revision;
        
        private bool _RevisionSpecified = false;
        
        private EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayNat _TransitGatewayNat;
        
        private bool _TransitGatewayNatSpecified = false;
        
        private string _DisplayName;
        
        private bool _DisplayNameSpecified = false;
        
        private string _Id;
        
        private bool _IdSpecified = false;
        
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        private bool _TagsSpecified = false;
        
        private bool _MarkedForDelete;
        
        private bool _MarkedForDeleteSpecified = false;
        
        /// <summary>
        ///  Text description for this resource
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Description 
        { 
            get { return _Description; }
            set 
            {
                _Description = value;
                // The flag is set on binding even when the value is null or empty.
                _DescriptionSpecified = true;
            }
        }
        
        /// <summary>
        ///  Indicates whether values set for the fields of corresponding resource should override the values set for the same fields by another user. This only applies in federated deployments. Users will typically set this to true if they are OK with the possibility (in scenarios involving concurrent access by another user) that their own values will not be used (i.e. another user's values will continue to be used for those fields where there is a field-level conflict). If not specified by the user, this property will default to false. If a non-federated resource defines this property, it will be ignored.
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public bool MarkForOverride 
        { 
            get { return _MarkForOverride; }
            set 
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        
        /// <summary>
        ///  Set if the request to create or update an object had request specific parameters
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter 
        { 
            get { return _RequestParameter; }
            set 
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        
        /// <summary>
        ///  Type of resource link.
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string ResourceType 
        { 
            get { return _ResourceType; }
            set 
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        /// <summary>
        ///  Link to this resource
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self 
        { 
            get { return _Self; }
            set 
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        
        /// <summary>
        ///  The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PUT operations must include the current _revision of the resource, which clients should obtain by issuing a GET operation. If the _revision provided in a PUT request is missing or stale, the operation will be rejected.
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public int Revision 
        { 
            get { return _Revision; }
            set 
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        
        /// <summary>
        ///  Transit Gateway NAT configuration.
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayNat TransitGatewayNat 
        { 
            // Mandatory: binding makes sure this is supplied, by a prompt or by failing, before
            // ProcessRecord runs.
            get { return _TransitGatewayNat; }
            set 
            {
                _TransitGatewayNat = value;
                _TransitGatewayNatSpecified = true;
            }
        }
        
        /// <summary>
        ///  Defines a name for the object
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string DisplayName 
        { 
            get { return _DisplayName; }
            set 
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        
        /// <summary>
        ///  Unique identifier of this resource
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Id 
        { 
            get { return _Id; }
            set 
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        
        /// <summary>
        ///  Opaque identifiers meaningful to the API user
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags 
        { 
            get { return _Tags; }
            set 
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        
        /// <summary>
        ///  When this attribute is set to true, object is marked for deletion. For objects supporting synchronous delete operation, it is removed from the system after successful realization. For objects supporting asynchronous delete operation, two conditions must be met before it's removed from the system: 1. Realization of the object marked for deletion. 2. All the dependent objects must be removed before deleting the object itself. Hence it is recommended to delete the dependents first and then delete the parent object. When this attribute is set to false on an existing object, it's a no-op (the object will not be deleted). Unless it's explicitly specified otherwise, operations on child objects do not propagate to ancestors, and operations do not propagate to children unless it's explicitly specified otherwise.
        /// </summary>
        [global::System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public bool MarkedForDelete 
        { 
            get { return _MarkedForDelete; }
            set 
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        
        /// <summary>
        /// Creates a fresh object on each call and checks it before anything is output.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug(@"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewayNat");
            EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewayNat i = new EvteTo.Bindings.Nsx.Policy.Model.ChildTransitGatewayNat();
            if (_DescriptionSpecified)
            {
                i.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                i.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                i.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                i.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                i.Self = Self;
            }
            if (_RevisionSpecified)
            {
                i.Revision = Revision;
            }
            if (_TransitGatewayNatSpecified)
            {
                i.TransitGatewayNat = TransitGatewayNat;
            }
            if (_DisplayNameSpecified)
            {
                i.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                i.Id = Id;
            }
            if (_TagsSpecified)
            {
                i.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                i.MarkedForDelete = MarkedForDelete;
            }
            
            var validationResults = i.Validate();
            // A null or empty result from Validate counts as success.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // Each validation result is reported as its own non-terminating error,
                    // carrying the result as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw comes only after all errors are written. It prevents WriteObject for
                // this record.
                throw new ArgumentException();
            }
            // Output happens only on the no-errors path.
            WriteObject(i);
        }
    }
}
