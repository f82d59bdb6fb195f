namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    /// <summary>
    /// Builds an OspfRoutingConfig, validates it and writes it to the pipeline. If validation
    /// fails, it writes each error and then stops the command.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "OspfRoutingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OspfRoutingConfig))]
    public class InitializeOspfRoutingConfig : PSCmdlet
    {
        private bool _Ecmp;
        /// <summary>
        /// The Specified flags separate "not given" from "given as false", which matters for the
        /// boolean switches Ecmp, DefaultOriginate and Enabled.
        /// </summary>
        private bool _EcmpSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.OspfSummaryAddressConfig> _SummaryAddresses;
        private bool _SummaryAddressesSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private bool _DefaultOriginate;
        /// <summary>
        /// DefaultOriginate false from the caller and DefaultOriginate unset look the same except
        /// for this flag.
        /// </summary>
        private bool _DefaultOriginateSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.OspfRoutingConfig.GracefulRestartModeEnum _GracefulRestartMode;
        /// <summary>
        /// The enum default for GracefulRestartMode cannot show whether the caller chose it, so
        /// this flag records that.
        /// </summary>
        private bool _GracefulRestartModeSpecified;
        private bool _Enabled;
        /// <summary>
        /// Passing -Enabled $false sets this flag, so a disable request is recorded even though the
        /// value equals bool's default.
        /// </summary>
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Set property <c>Ecmp</c> with value <paramref name="Ecmp"/>.
        /// </summary>
        #region Ecmp: Enable ECMP
        /// <summary>
        /// Enable ECMP
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public bool Ecmp
        {
            get
            {
                return this._Ecmp;
            }
            set
            {
                this._Ecmp = value;
                // The flag is raised for false as well as true.
                this._EcmpSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Description</c> with value <paramref name="Description"/>.
        /// </summary>
        #region Description: Description
        /// <summary>
        /// Description. <len: 0, 1024>
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>SummaryAddresses</c> with value <paramref name="SummaryAddresses"/>.
        /// </summary>
        #region SummaryAddresses: OSPF summary addresses
        /// <summary>
        /// OSPF summary addresses. <len: 20, 20>
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.OspfSummaryAddressConfig> SummaryAddresses
        {
            get
            {
                return this._SummaryAddresses;
            }
            set
            {
                this._SummaryAddresses = value;
                // Binding any list, empty or not, sets the flag. Element count is not checked
                // here.
                this._SummaryAddressesSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Self</c> with value <paramref name="Self"/>.
        /// </summary>
        #region Self: Link to this resource
        /// <summary>
        /// Link to this resource.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>DisplayName</c> with value <paramref name="DisplayName"/>.
        /// </summary>
        #region DisplayName: Defaults to ID if not set
        /// <summary>
        /// Defaults to ID if not set. <len: 1, 255>
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Children</c> with value <paramref name="Children"/>.
        /// </summary>
        #region Children: Array of children which each encapsulate the pairs of child type and actual child object
        /// <summary>
        /// Array of children which each encapsulate the pairs of child type and actual child object. <len: 0, 1000>
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>DefaultOriginate</c> with value <paramref name="DefaultOriginate"/>.
        /// </summary>
        #region DefaultOriginate: Flag to enable default origination of the route
        /// <summary>
        /// Flag to enable default origination of the route
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public bool DefaultOriginate
        {
            get
            {
                return this._DefaultOriginate;
            }
            set
            {
                this._DefaultOriginate = value;
                this._DefaultOriginateSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Tags</c> with value <paramref name="Tags"/>.
        /// </summary>
        #region Tags: Opaque identifiers meaningful to the API user
        /// <summary>
        /// Opaque identifiers meaningful to the API user. <len: 0, 30>
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>GracefulRestartMode</c> with value <paramref name="GracefulRestartMode"/>.
        /// </summary>
        #region GracefulRestartMode: Graceful restart mode configured on node
        /// <summary>
        /// Graceful restart mode configured on node.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OspfRoutingConfig.GracefulRestartModeEnum GracefulRestartMode
        {
            get
            {
                return this._GracefulRestartMode;
            }
            set
            {
                this._GracefulRestartMode = value;
                this._GracefulRestartModeSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Enabled</c> with value <paramref name="Enabled"/>.
        /// </summary>
        #region Enabled: Flag to enable/disable OSPF
        /// <summary>
        /// Flag to enable/disable OSPF
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
                // Binding false still marks Enabled as specified.
                this._EnabledSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>ResourceType</c> with value <paramref name="ResourceType"/>.
        /// </summary>
        #region ResourceType: The type of this resource
        /// <summary>
        /// The type of this resource.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Revision</c> with value <paramref name="Revision"/>.
        /// </summary>
        #region Revision: Indicates the current revision number of the object as seen by NSX-T API server. This attribute is returned in GET response but not allowed in POST or PUT request. The server will populate the latest value automatically.
        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is returned in GET response but not allowed in POST or PUT request. The server will populate the latest value automatically.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Id</c> with value <paramref name="Id"/>.
        /// </summary>
        #region Id: Unique identifier of this resource
        /// <summary>
        /// Unique identifier of this resource.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Runs once per input record and produces one validated object per run.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OspfRoutingConfig");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OspfRoutingConfig();
            if (_EcmpSpecified)
            {
                returnObject.Ecmp = Ecmp;
            }
            if (_DescriptionSpecified)
            {
                returnObject.Description = Description;
            }
            if (_SummaryAddressesSpecified)
            {
                returnObject.SummaryAddresses = SummaryAddresses;
            }
            if (_SelfSpecified)
            {
                returnObject.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                returnObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                returnObject.Children = Children;
            }
            if (_DefaultOriginateSpecified)
            {
                returnObject.DefaultOriginate = DefaultOriginate;
            }
            if (_TagsSpecified)
            {
                returnObject.Tags = Tags;
            }
            if (_GracefulRestartModeSpecified)
            {
                returnObject.GracefulRestartMode = GracefulRestartMode;
            }
            if (_EnabledSpecified)
            {
                returnObject.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                returnObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                returnObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                returnObject.Id = Id;
            }
            var validationResult = returnObject.Validate();
            // Validate may return null or an empty sequence, and both count as success.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    // Each failure is written as its own non-terminating error, with the
                    // validation result attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // This terminating exception stops the command after reporting, so an invalid
                // object is never written.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(returnObject);
            }
        }
    }
}
