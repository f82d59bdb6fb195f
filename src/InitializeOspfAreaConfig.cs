namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    /// <summary>
    /// Builds an OspfAreaConfig, validates it and writes it to the pipeline. If validation fails,
    /// it writes each error and then stops the command.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "OspfAreaConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OspfAreaConfig))]
    public class InitializeOspfAreaConfig : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// A Specified flag tracks whether each parameter was bound, separate from the value
        /// itself.
        /// </summary>
        private bool _DescriptionSpecified;
        private string _AreaId;
        /// <summary>
        /// AreaId is mandatory, so PowerShell prompts for it or fails binding before ProcessRecord
        /// runs. In a completed call this flag is always true.
        /// </summary>
        private bool _AreaIdSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.OspfAreaConfig.AreaTypeEnum _AreaType;
        /// <summary>
        /// The AreaType enum default cannot show whether the caller chose it, so this flag carries
        /// that information.
        /// </summary>
        private bool _AreaTypeSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        /// <summary>
        /// Revision 0 and "not given" differ only by this flag.
        /// </summary>
        private bool _RevisionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.OspfAuthenticationConfig _Authentication;
        /// <summary>
        /// A null Authentication object passed explicitly still sets this flag through the setter.
        /// </summary>
        private bool _AuthenticationSpecified;
        private string _Id;
        private bool _IdSpecified;
        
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
        /// Set property <c>AreaId</c> with value <paramref name="AreaId"/>.
        /// </summary>
        #region AreaId: Represents the area_id in numerical dotted format, similar to an IPv4 address. However, it does not determine the addresses contained within a specific area; rather, it serves as the identification for the area. Additionally, the area 0 is a required backbone for the OSPF domain in NSX, and this field can be omitted.
        /// <summary>
        /// Represents the area_id in numerical dotted format, similar to an IPv4 address. However, it does not determine the addresses contained within a specific area; rather, it serves as the identification for the area. Additionally, the area 0 is a required backbone for the OSPF domain in NSX, and this field can be omitted. &lt;p&gt;&lt;b&gt;Note:&lt;/b&gt;&lt;br&gt;  &lt;ol&gt;  &lt;li&gt;On the NSX T1 gateway, the area 0 serving as a backbone for the OSPF domain will be created and configured automatically during the deployment of OSPF routing, and this area can only have one associated area interface.  &lt;li&gt;After creating a new OSPF area, it is required to bind the newly created area to at least one interface. Otherwise, when the user attempts to read this area through the API, OSPF will malfunction.  &lt;/ol&gt; &lt;/p&gt;
        /// </summary>
        
        [Parameter(Mandatory = true)]
        public string AreaId
        {
            get
            {
                return this._AreaId;
            }
            set
            {
                this._AreaId = value;
                // The flag is raised for any bound value, including an empty string. Length and
                // format are left to the model's validation.
                this._AreaIdSpecified = true;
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
        /// Set property <c>AreaType</c> with value <paramref name="AreaType"/>.
        /// </summary>
        #region AreaType
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OspfAreaConfig.AreaTypeEnum AreaType
        {
            get
            {
                return this._AreaType;
            }
            set
            {
                this._AreaType = value;
                this._AreaTypeSpecified = true;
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
        /// Set property <c>Authentication</c> with value <paramref name="Authentication"/>.
        /// </summary>
        #region Authentication
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OspfAuthenticationConfig Authentication
        {
            get
            {
                return this._Authentication;
            }
            set
            {
                this._Authentication = value;
                // Binding an OspfAuthenticationConfig built by Initialize-OspfAuthenticationConfig
                // sets this flag.
                this._AuthenticationSpecified = true;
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OspfAreaConfig");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OspfAreaConfig();
            if (_DescriptionSpecified)
            {
                returnObject.Description = Description;
            }
            if (_AreaIdSpecified)
            {
                returnObject.AreaId = AreaId;
            }
            if (_SelfSpecified)
            {
                returnObject.Self = Self;
            }
            if (_AreaTypeSpecified)
            {
                returnObject.AreaType = AreaType;
            }
            if (_DisplayNameSpecified)
            {
                returnObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                returnObject.Children = Children;
            }
            if (_TagsSpecified)
            {
                returnObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                returnObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                returnObject.Revision = Revision;
            }
            if (_AuthenticationSpecified)
            {
                returnObject.Authentication = Authentication;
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
                    // Every validation failure is reported on its own as a non-terminating error
                    // before the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // This terminating exception ends the command, so an invalid object is never
                // written.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(returnObject);
            }
        }
    }
}
