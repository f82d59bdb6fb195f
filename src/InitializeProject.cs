namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using global::EvteTo.Bindings.Nsx.Policy.Model;  
    using System.Management.Automation;
    using System;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    using System.Linq;
    using System.Collections.Generic;


    #region ##### Model #####

    #region ##### InitializeProject
    /// <summary>
    /// Cmdlet Initialize-Project. It builds a Project, validates it, and
    /// writes it to the pipeline. ConfirmImpact.None means no confirmation prompt is ever raised.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Project", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.Project))]
    public class InitializeProject : PSCmdlet
    {
        /// <summary>
        /// Description of this resource (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            // Every setter also records that the parameter was bound. This keeps "not given" apart
            // from a given null, empty string or default value.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        /// <summary>
        /// The deployment scope of this Vpc and its children (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public VpcDeploymentScope VpcDeploymentScope
        {
            get { return _VpcDeploymentScope; }
            set { _VpcDeploymentScope = value; _VpcDeploymentScopeSpecified = true; }
        }
        /// <summary>
        /// The dedicated services deployed in this VPC. If litvalue 'SERVICENODE' is added, then subnets in this VPC will have service node logical ports for services consuming the dedicated service nodes (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public DedicatedResources DedicatedResources
        {
            get { return _DedicatedResources; }
            set { _DedicatedResources = value; _DedicatedResourcesSpecified = true; }
        }
        /// <summary>
        /// Self reference of an object (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        /// <summary>
        /// List of tier0 local service ids associated with this VPC. First tier0 in the list will be associated with default egress and service gateway connection. Additional tier0s can be associated for external connectvity only. Every subnet in VPCs connected to a tier0 by default will be advertised by that tier0.  (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Tier0s
        {
            get { return _Tier0s; }
            set { _Tier0s = value; _Tier0sSpecified = true; }
        }
        [Parameter(Mandatory = false)]
        public string IdSuffix
        {
            get { return _IdSuffix; }
            set { _IdSuffix = value; _IdSuffixSpecified = true; }
        }
        /// <summary>
        /// Custom private subnet limits for this Vpc (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Limits
        {
            get { return _Limits; }
            set { _Limits = value; _LimitsSpecified = true; }
        }
        /// <summary>
        /// Defaults to ID if not set (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        /// <summary>
        /// Gets or sets the target child object  (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        /// <summary>
        /// Opaque identifiers meaningful to the API user (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        /// <summary>
        /// Available Resource types:NSX-VPC,NSX-Project
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// Default false (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool ActivateDefaultDfwRules
        {
            // A bool parameter defaults to false, so the Specified flag is the only way to tell an
            // explicit false from an omitted switch.
            get { return _ActivateDefaultDfwRules; }
            set { _ActivateDefaultDfwRules = value; _ActivateDefaultDfwRulesSpecified = true; }
        }
        [Parameter(Mandatory = false)]
        public bool VcFolder
        {
            get { return _VcFolder; }
            set { _VcFolder = value; _VcFolderSpecified = true; }
        }
        /// <summary>
        /// The dedicated log service resources in this VPC for L3 services deployed in host based log collector mode. This should be specified in the permitted range of [1,16] on initial VPC creation, which cannot be modified later. We do not support changing the size of log service after the initial deployment of VPC. Note - this is a temporary configuration since host based log collection is deprecated. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public DedicatedResources LogLabeledExternalResources
        {
            get { return _LogLabeledExternalResources; }
            set { _LogLabeledExternalResources = value; _LogLabeledExternalResourcesSpecified = true; }
        }
        [Parameter(Mandatory = false)]
        public List<string> TgwExternalConnections
        {
            get { return _TgwExternalConnections; }
            set { _TgwExternalConnections = value; _TgwExternalConnectionsSpecified = true; }
        }
        /// <summary>
        /// multi-tenancy sites (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<SiteInfo> SiteInfos
        {
            get { return _SiteInfos; }
            set { _SiteInfos = value; _SiteInfosSpecified = true; }
        }
        /// <summary>
        /// Identifier to track updates to the data. It is required in a PUT or PATCH request. It is not specified by caller in POST case. The value must match the current value stored in the data store for a successful PUT or PATCH. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            // An int defaults to 0, so a bound Revision of 0 can only be told from an unbound one
            // through _RevisionSpecified.
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        /// <summary>
        /// The short stable ID of the VPC (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ShortId
        {
            get { return _ShortId; }
            set { _ShortId = value; _ShortIdSpecified = true; }
        }
        /// <summary>
        /// Gets or sets the referenced resource Id (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        /// <summary>
        /// IPv4 CIDR blocks which can be used for connecting to external networks.  (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> ExternalIpv4Blocks
        {
            get { return _ExternalIpv4Blocks; }
            set { _ExternalIpv4Blocks = value; _ExternalIpv4BlocksSpecified = true; }
        }
        /// <summary>
        /// Each value field is paired with a Specified flag. Both are written together in the
        /// setter and nothing else clears them.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private VpcDeploymentScope _VpcDeploymentScope;
        private bool _VpcDeploymentScopeSpecified;
        private DedicatedResources _DedicatedResources;
        private bool _DedicatedResourcesSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private List<string> _Tier0s;
        private bool _Tier0sSpecified;
        private string _IdSuffix;
        private bool _IdSuffixSpecified;
        private List<string> _Limits;
        private bool _LimitsSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private bool _ActivateDefaultDfwRules;
        private bool _ActivateDefaultDfwRulesSpecified;
        private bool _VcFolder;
        private bool _VcFolderSpecified;
        private DedicatedResources _LogLabeledExternalResources;
        private bool _LogLabeledExternalResourcesSpecified;
        private List<string> _TgwExternalConnections;
        private bool _TgwExternalConnectionsSpecified;
        private List<SiteInfo> _SiteInfos;
        private bool _SiteInfosSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _ShortId;
        private bool _ShortIdSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<string> _ExternalIpv4Blocks;
        private bool _ExternalIpv4BlocksSpecified;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitializeProject" /> class.
        /// </summary>
        public InitializeProject()
        {
        }

        /// <summary>
        /// ProcessRecord Method.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug text is shown only when the caller asks for debug output, for example with
            // -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Project");
            var dataValue = new Project();
            if (_DescriptionSpecified) { dataValue.Description = Description; }
            if (_VpcDeploymentScopeSpecified) { dataValue.VpcDeploymentScope = VpcDeploymentScope; }
            if (_DedicatedResourcesSpecified) { dataValue.DedicatedResources = DedicatedResources; }
            if (_SelfSpecified) { dataValue.Self = Self; }
            if (_Tier0sSpecified) { dataValue.Tier0s = Tier0s; }
            if (_IdSuffixSpecified) { dataValue.IdSuffix = IdSuffix; }
            if (_LimitsSpecified) { dataValue.Limits = Limits; }
            if (_DisplayNameSpecified) { dataValue.DisplayName = DisplayName; }
            if (_ChildrenSpecified) { dataValue.Children = Children; }
            if (_TagsSpecified) { dataValue.Tags = Tags; }
            if (_ResourceTypeSpecified) { dataValue.ResourceType = ResourceType; }
            if (_ActivateDefaultDfwRulesSpecified) { dataValue.ActivateDefaultDfwRules = ActivateDefaultDfwRules; }
            if (_VcFolderSpecified) { dataValue.VcFolder = VcFolder; }
            if (_LogLabeledExternalResourcesSpecified) { dataValue.LogLabeledExternalResources = LogLabeledExternalResources; }
            if (_TgwExternalConnectionsSpecified) { dataValue.TgwExternalConnections = TgwExternalConnections; }
            if (_SiteInfosSpecified) { dataValue.SiteInfos = SiteInfos; }
            if (_RevisionSpecified) { dataValue.Revision = Revision; }
            if (_ShortIdSpecified) { dataValue.ShortId = ShortId; }
            if (_IdSpecified) { dataValue.Id = Id; }
            if (_ExternalIpv4BlocksSpecified) { dataValue.ExternalIpv4Blocks = ExternalIpv4Blocks; }
         
            var validationResults = dataValue.Validate();
            // A null result is treated the same as an empty one, so both mean valid.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each validation problem becomes its own non-terminating error with category
                    // InvalidArgument. The ValidationResult is attached as the target object, and
                    // the error id is left empty.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // After all errors are written, this terminating exception stops the record so
                // that no invalid object reaches the pipeline. The exception carries no message;
                // the details are in the errors written above.
                throw new global::System.ArgumentException();
            }

            // This point is reached only when validation reported nothing.
            WriteObject(dataValue);
        }
    }
    #endregion

    #region ##### InitializeProjectIpAddressAllocation
    /// <summary>
    /// Cmdlet Initialize-ProjectIpAddressAllocation. It follows the same build, validate,
    /// write-or-throw pattern as Initialize-Project.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ProjectIpAddressAllocation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ProjectIpAddressAllocation))]
    public class InitializeProjectIpAddressAllocation : PSCmdlet
    {
        /// <summary>
        /// Description of this resource (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        /// <summary>
        /// Self reference of an object (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        /// <summary>
        /// Defaults to ID if not set (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        /// <summary>
        /// Gets or sets the target child object  (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        /// <summary>
        /// The specific CIDR for which to allocate from the private or transit gateway external CIDRs. For example - 10.1.0.0/16 etc (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IpBlock
        {
            get { return _IpBlock; }
            set { _IpBlock = value; _IpBlockSpecified = true; }
        }
        /// <summary>
        /// Opaque identifiers meaningful to the API user (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        /// <summary>
        /// Available Resource types:NSX IP Address Allocation,NSX-IPAddressAllocation
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// This attribute is deprecated. Use the attribute 'ip_block' to specify the direct allocation ip block or use 'allocation_size' to define the subnet allocation size. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string AllocationIps
        {
            get { return _AllocationIps; }
            set { _AllocationIps = value; _AllocationIpsSpecified = true; }
        }
        /// <summary>
        /// Identifier to track updates to the data. It is required in a PUT or PATCH request. It is not specified by caller in POST case. The value must match the current value stored in the data store for a successful PUT or PATCH. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            // An int defaults to 0, so only _RevisionSpecified shows whether Revision was bound.
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        /// <summary>
        /// Gets or sets the referenced resource Id (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        /// <summary>
        /// Size of subnet to allocate from the private or transit gateway external CIDR. For example, a /24 subnet size can be specified instead of a directip block. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public int AllocationSize
        {
            // An int defaults to 0, so an AllocationSize of 0 given explicitly is told apart from
            // an omitted one only by _AllocationSizeSpecified.
            get { return _AllocationSize; }
            set { _AllocationSize = value; _AllocationSizeSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private string _IpBlock;
        private bool _IpBlockSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _AllocationIps;
        private bool _AllocationIpsSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private int _AllocationSize;
        private bool _AllocationSizeSpecified;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitializeProjectIpAddressAllocation" /> class.
        /// </summary>
        public InitializeProjectIpAddressAllocation()
        {
        }

        /// <summary>
        /// ProcessRecord Method.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ProjectIpAddressAllocation");
            var dataValue = new ProjectIpAddressAllocation();
            if (_DescriptionSpecified) { dataValue.Description = Description; }
            if (_SelfSpecified) { dataValue.Self = Self; }
            if (_DisplayNameSpecified) { dataValue.DisplayName = DisplayName; }
            if (_ChildrenSpecified) { dataValue.Children = Children; }
            if (_IpBlockSpecified) { dataValue.IpBlock = IpBlock; }
            if (_TagsSpecified) { dataValue.Tags = Tags; }
            if (_ResourceTypeSpecified) { dataValue.ResourceType = ResourceType; }
            if (_AllocationIpsSpecified) { dataValue.AllocationIps = AllocationIps; }
            if (_RevisionSpecified) { dataValue.Revision = Revision; }
            if (_IdSpecified) { dataValue.Id = Id; }
            if (_AllocationSizeSpecified) { dataValue.AllocationSize = AllocationSize; }
         
            var validationResults = dataValue.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // The terminating exception follows the per-problem errors, so callers see every
                // problem before the command fails.
                throw new global::System.ArgumentException();
            }

            WriteObject(dataValue);
        }
    }
    #endregion

    #region ##### InitializeProjectRouteFilter
    /// <summary>
    /// Cmdlet Initialize-ProjectRouteFilter. ProjectsList and MatchPrefixList are mandatory
    /// parameters, so PowerShell prompts for them or fails before ProcessRecord runs.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ProjectRouteFilter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ProjectRouteFilter))]
    public class InitializeProjectRouteFilter : PSCmdlet
    {
        /// <summary>
        /// Description of this resource (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        /// <summary>
        /// Self reference of an object (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        /// <summary>
        /// List of associated Projects.  (REQUIRED)
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> ProjectsList
        {
            // Because the parameter is mandatory, PowerShell binds it before ProcessRecord runs.
            // The type is a List, so PowerShell converts arrays to it during binding.
            get { return _ProjectsList; }
            set { _ProjectsList = value; _ProjectsListSpecified = true; }
        }
        /// <summary>
        /// Defaults to ID if not set (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        /// <summary>
        /// Gets or sets the target child object  (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        /// <summary>
        /// Opaque identifiers meaningful to the API user (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        /// <summary>
        /// Available Resource types:NSX Project Route Filter,NSX-ProjectRouteFilter
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// Identifier to track updates to the data. It is required in a PUT or PATCH request. It is not specified by caller in POST case. The value must match the current value stored in the data store for a successful PUT or PATCH. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        /// <summary>
        /// List of route prefixes to be advertised from project associated with this route-filter.  (REQUIRED)
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> MatchPrefixList
        {
            // This is mandatory in the same way as ProjectsList. Its values are plain strings, and
            // nothing in this cmdlet checks their format.
            get { return _MatchPrefixList; }
            set { _MatchPrefixList = value; _MatchPrefixListSpecified = true; }
        }
        /// <summary>
        /// Gets or sets the referenced resource Id (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private List<string> _ProjectsList;
        private bool _ProjectsListSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private List<string> _MatchPrefixList;
        private bool _MatchPrefixListSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitializeProjectRouteFilter" /> class.
        /// </summary>
        public InitializeProjectRouteFilter()
        {
        }

        /// <summary>
        /// ProcessRecord Method.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ProjectRouteFilter");
            var dataValue = new ProjectRouteFilter();
            if (_DescriptionSpecified) { dataValue.Description = Description; }
            if (_SelfSpecified) { dataValue.Self = Self; }
            if (_ProjectsListSpecified) { dataValue.ProjectsList = ProjectsList; }
            if (_DisplayNameSpecified) { dataValue.DisplayName = DisplayName; }
            if (_ChildrenSpecified) { dataValue.Children = Children; }
            if (_TagsSpecified) { dataValue.Tags = Tags; }
            if (_ResourceTypeSpecified) { dataValue.ResourceType = ResourceType; }
            if (_RevisionSpecified) { dataValue.Revision = Revision; }
            if (_MatchPrefixListSpecified) { dataValue.MatchPrefixList = MatchPrefixList; }
            if (_IdSpecified) { dataValue.Id = Id; }
         
            // Any problems lead to the errors and exception below.
            var validationResults = dataValue.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                throw new global::System.ArgumentException();
            }

            WriteObject(dataValue);
        }
    }
    #endregion

    #region ##### InitializePropertyItem
    /// <summary>
    /// Cmdlet Initialize-PropertyItem. Field and Type are mandatory. All other properties are
    /// copied only when bound.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PropertyItem", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PropertyItem))]
    public class InitializePropertyItem : PSCmdlet
    {
        /// <summary>
        /// Optional conditional expression to evaluate how this property item should be shown. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Condition
        {
            get { return _Condition; }
            set { _Condition = value; _ConditionSpecified = true; }
        }
        /// <summary>
        /// List of configurations to determine how properties should be rendererd on the page. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<RenderConfiguration> RenderConfiguration
        {
            get { return _RenderConfiguration; }
            set { _RenderConfiguration = value; _RenderConfigurationSpecified = true; }
        }
        /// <summary>
        /// Defines if a label should be a heading using H elements (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Heading
        {
            get { return _Heading; }
            set { _Heading = value; _HeadingSpecified = true; }
        }
        /// <summary>
        /// Navigation to details page. Value can be a URL or a URL Route path. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Navigation
        {
            get { return _Navigation; }
            set { _Navigation = value; _NavigationSpecified = true; }
        }
        /// <summary>
        /// Drilldown ID to open when clicked. This value should match the field name of another property or nested_config in the same item. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DrilldownId
        {
            get { return _DrilldownId; }
            set { _DrilldownId = value; _DrilldownIdSpecified = true; }
        }
        /// <summary>
        /// Contains rendering related configuration for property label. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public Label Label
        {
            get { return _Label; }
            set { _Label = value; _LabelSpecified = true; }
        }
        /// <summary>
        /// Number of columns to span in a card. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Span
        {
            get { return _Span; }
            // An int defaults to 0, so a Span of 0 given explicitly is told apart from an omitted
            // one only by _SpanSpecified.
            set { _Span = value; _SpanSpecified = true; }
        }
        /// <summary>
        /// Number of rows to span this field. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Rowspan
        {
            get { return _Rowspan; }
            set { _Rowspan = value; _RowspanSpecified = true; }
        }
        /// <summary>
        /// Property field identifier. This must match a property one of response object. (REQUIRED)
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Field
        {
            get { return _Field; }
            set { _Field = value; _FieldSpecified = true; }
        }
        /// <summary>
        /// Type of property item. This is used to determine what and how to render. (REQUIRED)
        /// </summary>
        [Parameter(Mandatory = true)]
        public PropertyItem.TypeEnum Type
        {
            // Type is the nested PropertyItem.TypeEnum. PowerShell converts a string argument to
            // this enum by name during binding and rejects names it does not recognise.
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }
        /// <summary>
        /// Additional styling configuration that is used in renderering the property. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public object Style
        {
            // Style is typed as object, so any value, including a hashtable, is passed through
            // unchanged.
            get { return _Style; }
            set { _Style = value; _StyleSpecified = true; }
        }
        /// <summary>
        /// Symbol to separate label and value with. If unspecified, UI will assume a default empty value or set values based on styles. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public string LabelValueSeparator
        {
            get { return _LabelValueSeparator; }
            set { _LabelValueSeparator = value; _LabelValueSeparatorSpecified = true; }
        }
        /// <summary>
        /// Specifies if an separator or line break should be rendered after the property or not. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Separator
        {
            get { return _Separator; }
            set { _Separator = value; _SeparatorSpecified = true; }
        }
        private string _Condition;
        private bool _ConditionSpecified;
        private List<RenderConfiguration> _RenderConfiguration;
        private bool _RenderConfigurationSpecified;
        private bool _Heading;
        private bool _HeadingSpecified;
        private string _Navigation;
        private bool _NavigationSpecified;
        private string _DrilldownId;
        private bool _DrilldownIdSpecified;
        private Label _Label;
        private bool _LabelSpecified;
        private int _Span;
        private bool _SpanSpecified;
        private int _Rowspan;
        private bool _RowspanSpecified;
        private string _Field;
        private bool _FieldSpecified;
        private PropertyItem.TypeEnum _Type;
        private bool _TypeSpecified;
        private object _Style;
        private bool _StyleSpecified;
        private string _LabelValueSeparator;
        private bool _LabelValueSeparatorSpecified;
        private bool _Separator;
        private bool _SeparatorSpecified;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitializePropertyItem" /> class.
        /// </summary>
        public InitializePropertyItem()
        {
        }

        /// <summary>
        /// ProcessRecord Method.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PropertyItem");
            var dataValue = new PropertyItem();
         
            // Only bound parameters are copied. Unbound ones leave the new object's own defaults
            // in place, so an omitted bool or int does not overwrite them with false or 0.
            if (_LabelSpecified) { dataValue.Label = Label; }
            if (_ConditionSpecified) { dataValue.Condition = Condition; }
            if (_SpanSpecified) { dataValue.Span = Span; }
            if (_RenderConfigurationSpecified) { dataValue.RenderConfiguration = RenderConfiguration; }
            if (_FieldSpecified) { dataValue.Field = Field; }
            // Type is mandatory, so this branch runs whenever ProcessRecord is reached.
            if (_TypeSpecified) { dataValue.Type = Type; }
            if (_SeparatorSpecified) { dataValue.Separator = Separator; }
            if (_DrilldownIdSpecified) { dataValue.DrilldownId = DrilldownId; }
            if (_LabelValueSeparatorSpecified) { dataValue.LabelValueSeparator = LabelValueSeparator; }
            if (_StyleSpecified) { dataValue.Style = Style; }
            if (_RowspanSpecified) { dataValue.Rowspan = Rowspan; }
            if (_HeadingSpecified) { dataValue.Heading = Heading; }
            if (_NavigationSpecified) { dataValue.Navigation = Navigation; }
            // Validation runs on the PropertyItem itself, after all copies, so it sees the final
            // state.
            var validationResults = dataValue.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // The exception comes after every problem has been written as an error, and it
                // stops the object from being written.
                throw new global::System.ArgumentException();
            }

            WriteObject(dataValue);
        }
    }
    #endregion

    #region ##### InitializeProtocolVersion
    /// <summary>
    /// Cmdlet Initialize-ProtocolVersion. Enabled and Name are both mandatory.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ProtocolVersion", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ProtocolVersion))]
    public class InitializeProtocolVersion : PSCmdlet
    {
        /// <summary>
        /// protocol versions to enable (REQUIRED)
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enabled
        {
            // Enabled is a mandatory bool, so the caller must give a value. An explicit false
            // still sets _EnabledSpecified and is copied.
            get { return _Enabled; }
            set { _Enabled = value; _EnabledSpecified = true; }
        }
        /// <summary>
        /// protocol versions to enable (REQUIRED)
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; _NameSpecified = true; }
        }
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _Name;
        private bool _NameSpecified;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitializeProtocolVersion" /> class.
        /// </summary>
        public InitializeProtocolVersion()
        {
        }

        /// <summary>
        /// ProcessRecord Method.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ProtocolVersion");
            var dataValue = new ProtocolVersion();
         
            // The Specified checks keep the same shape as the other cmdlets, even though both
            // parameters are mandatory here.
            if (_EnabledSpecified) { dataValue.Enabled = Enabled; }
            if (_NameSpecified) { dataValue.Name = Name; }
            // Validation runs on the ProtocolVersion after both values are copied.
            var validationResults = dataValue.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                throw new global::System.ArgumentException();
            }

            WriteObject(dataValue);
        }
    }
    #endregion

    #region ##### InitializeProviderAdvertiseOutBoundNetworks
    /// <summary>
    /// Cmdlet Initialize-ProviderAdvertiseOutBoundNetworks. Both parameters are optional, so
    /// calling it with no arguments yields an object that holds only its own defaults, provided
    /// validation passes.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ProviderAdvertiseOutBoundNetworks", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ProviderAdvertiseOutBoundNetworks))]
    public class InitializeProviderAdvertiseOutBoundNetworks : PSCmdlet
    {
        /// <summary>
        /// If set to True, it will allow advertisement of private networks to TGW including default route. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool AllowPrivate
        {
            get { return _AllowPrivate; }
            // An explicit false is recorded as specified, so it overwrites whatever default the
            // model holds.
            set { _AllowPrivate = value; _AllowPrivateSpecified = true; }
        }
        /// <summary>
        /// List of external prefixes to be allowed to advertise to TGW. (OPTIONAL)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> AllowExternalBlocks
        {
            get { return _AllowExternalBlocks; }
            set { _AllowExternalBlocks = value; _AllowExternalBlocksSpecified = true; }
        }
        private bool _AllowPrivate;
        private bool _AllowPrivateSpecified;
        private List<string> _AllowExternalBlocks;
        private bool _AllowExternalBlocksSpecified;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitializeProviderAdvertiseOutBoundNetworks" /> class.
        /// </summary>
        public InitializeProviderAdvertiseOutBoundNetworks()
        {
        }

        /// <summary>
        /// ProcessRecord Method.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ProviderAdvertiseOutBoundNetworks");
            var dataValue = new ProviderAdvertiseOutBoundNetworks();
         
            // AllowPrivate and AllowExternalBlocks are copied independently. Giving one leaves the
            // other at the model default.
            if (_AllowPrivateSpecified) { dataValue.AllowPrivate = AllowPrivate; }
            // The bound list is assigned directly, so the object holds that list as given; an
            // empty list counts as specified.
            if (_AllowExternalBlocksSpecified) { dataValue.AllowExternalBlocks = AllowExternalBlocks; }
            // Validation runs on the final object. A null result, like an empty one, lets the
            // object through.
            var validationResults = dataValue.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Any validation problem ends the record here, after every problem has been
                // written as an error.
                throw new global::System.ArgumentException();
            }

            WriteObject(dataValue);
        }
    }
    #endregion

    #endregion

}
