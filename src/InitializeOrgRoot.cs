namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    /// <summary>
    /// Builds an OrgRoot, validates it and writes it to the pipeline. If validation fails, it
    /// writes each error and then stops the command.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "OrgRoot", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OrgRoot))]
    public class InitializeOrgRoot : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Each field has a matching Specified flag that records whether PowerShell bound the
        /// parameter. A value type or null alone cannot tell "not given" apart from "given as the
        /// default".
        /// </summary>
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// The default value of an enum field cannot show whether the caller chose it, so the
        /// Specified flag is the only reliable signal.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.AbstractSpace.ConnectivityStrategyEnum _ConnectivityStrategy;
        private bool _ConnectivityStrategySpecified;
        /// <summary>
        /// Zero is both the int default and a possible value, so _RevisionSpecified is what shows
        /// the caller passed one.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Set property <c>Description</c> with value <paramref name="Description"/>.
        /// </summary>
        #region Description: Description of this resource
        /// <summary>
        /// Description of this resource.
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
                // The setter is the only place the flag is raised. Assigning the field directly
                // would leave the value counted as unspecified.
                this._DescriptionSpecified = true;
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
        /// Defaults to ID if not set.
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
                // An empty list passed by the caller still sets the flag, because the setter runs
                // for any bound value, including an empty collection.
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
        /// Set property <c>ConnectivityStrategy</c> with value <paramref name="ConnectivityStrategy"/>.
        /// </summary>
        #region ConnectivityStrategy: Determine connections to be established among spans
        /// <summary>
        /// Determine connections to be established among spans. &lt;p&gt;&lt;b&gt;Note:&lt;/b&gt;&lt;br&gt;  &lt;ol&gt;  &lt;li&gt; For NONE, user is expected to explicitly create site/deployment map, tier0 segments, and gateway connections  &lt;li&gt; For WAN_FULL_MESH, tier0 segments, tier0 gateways, and gateway connections are automatically created. User can configure site/deployment map to form islands of full mesh networks.  &lt;li&gt; For WAN_HUB_AND_SPOKE for a WAN, user is expected to explicitly create site/deployment group, deployment map, tier0 segments, and gateway connections, and configure intra site segments in the site/deployment group objects.  &lt;li&gt; For LAN_FULL_MESH, tier0 segments, tier0 gateways, and gateway connections are automatically created. All sites in a project are in the same full mesh network.  &lt;li&gt; For LAN_HUB_AND_SPOKE for a LAN, user is expected to explicitly create site/deployment group, deployment map, tier0 segments, and gateway connections, configure intra site segments in the site/deployment group objects, and configure gateways to connect.  &lt;/ol&gt; &lt;/p&gt;
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AbstractSpace.ConnectivityStrategyEnum ConnectivityStrategy
        {
            get
            {
                return this._ConnectivityStrategy;
            }
            set
            {
                this._ConnectivityStrategy = value;
                // The flag is set even when the caller passes the enum's default member.
                this._ConnectivityStrategySpecified = true;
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
                // Passing 0 explicitly still marks Revision as specified.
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
        /// PowerShell calls this once per pipeline input record. With no pipeline input it runs
        /// once after parameter binding.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OrgRoot");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OrgRoot();
            if (_DescriptionSpecified)
            {
                returnObject.Description = Description;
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
            if (_TagsSpecified)
            {
                returnObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                returnObject.ResourceType = ResourceType;
            }
            if (_ConnectivityStrategySpecified)
            {
                returnObject.ConnectivityStrategy = ConnectivityStrategy;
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
            // A null result and an empty sequence both mean the object passed and is written out.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    // Each failure becomes a separate non-terminating error, so the caller sees
                    // every problem, not just the first. The validation result is attached as the
                    // target object, and the error id is left empty.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // This terminating exception stops the command after all errors are reported.
                // Nothing is written to the pipeline for an invalid object.
                throw new ArgumentException();
            }
            else
            {
                // This is reached only when validation returns no errors.
                WriteObject(returnObject);
            }
        }
    }
}
