using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Net.Http.Headers;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">This cmdlet initializes a instance of PolicyEdgeTransportNode and sets default values.</para>
    /// <para type="description">This cmdlet initializes a instance of 
    /// EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode and sets default values. Properties with specified values
    /// can be provided via the optional parameters. The output of this cmdlet is intended to be used as input
    /// to other cmdlets.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyEdgeTransportNode")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode))]
    public class InitializePolicyEdgeTransportNode : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Defines the VC cluster path where the Edge Transport Node should be deployed.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig VmDeploymentConfig
        {
            get { return this._VmDeploymentConfig; }
            // Nested model objects are stored by reference, just as they are passed in.
            set
            {
                this._VmDeploymentConfig = value;
                this._VmDeploymentConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig _VmDeploymentConfig;
        private bool _VmDeploymentConfigSpecified;

        /// <summary>
        /// <para type="description">NSX Edge VM Form Factors</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode.FormFactorEnum FormFactor
        {
            get { return this._FormFactor; }
            // Enum properties default to the enum's zero value when unbound; only the flag marks a
            // real choice.
            set
            {
                this._FormFactor = value;
                this._FormFactorSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode.FormFactorEnum _FormFactor;
        private bool _FormFactorSpecified;

        /// <summary>
        /// <para type="description">Defines a human readable name for the resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Realized resource will be the first child resource of this object. If the resource is deleted, all child resources will also be deleted</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children; }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Provides advanced configuration (key=value) pair for transport node, Example: "export NSX_CLI_ESCAPE_SEQUENCE=CTRL-]".</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair> AdvancedConfiguration
        {
            get { return this._AdvancedConfiguration; }
            set
            {
                this._AdvancedConfiguration = value;
                this._AdvancedConfigurationSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair> _AdvancedConfiguration;
        private bool _AdvancedConfigurationSpecified;

        /// <summary>
        /// <para type="description">Host name or FQDN</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Hostname
        {
            get { return this._Hostname; }
            set
            {
                this._Hostname = value;
                this._HostnameSpecified = true;
            }
        }
        private string _Hostname;
        private bool _HostnameSpecified;

        /// <summary>
        /// <para type="description">Subtype for Policy Edge Transport Node</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Switch spec details</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchSpec SwitchSpec
        {
            get { return this._SwitchSpec; }
            set
            {
                this._SwitchSpec = value;
                this._SwitchSpecSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchSpec _SwitchSpec;
        private bool _SwitchSpecSpecified;

        /// <summary>
        /// <para type="description">Provides management interface configuration details.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportManagementInterface ManagementInterface
        {
            get { return this._ManagementInterface; }
            set
            {
                this._ManagementInterface = value;
                this._ManagementInterfaceSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportManagementInterface _ManagementInterface;
        private bool _ManagementInterfaceSpecified;

        /// <summary>
        /// <para type="description">The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PUT operations must include the current _revision of the resource, which clients should obtain by issuing a GET operation. If the _revision provided in a PUT request is missing or stale, the operation will be rejected.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Edge Appliance configuration</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyVmApplianceConfig ApplianceConfig
        {
            get { return this._ApplianceConfig; }
            set
            {
                this._ApplianceConfig = value;
                this._ApplianceConfigSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyVmApplianceConfig _ApplianceConfig;
        private bool _ApplianceConfigSpecified;

        /// <summary>
        /// <para type="description">NSX Edge node types</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode.NodeTypeEnum NodeType
        {
            get { return this._NodeType; }
            set
            {
                this._NodeType = value;
                this._NodeTypeSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode.NodeTypeEnum _NodeType;
        private bool _NodeTypeSpecified;

        /// <summary>
        /// <para type="description">Failure domain for edge transport node. If not specified, node will be part of 'default' failure domain.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string FailureDomainPath
        {
            get { return this._FailureDomainPath; }
            set
            {
                this._FailureDomainPath = value;
                this._FailureDomainPathSpecified = true;
            }
        }
        private string _FailureDomainPath;
        private bool _FailureDomainPathSpecified;

        /// <summary>
        /// <para type="description">Intent objects are either system generated or provided by API/UI clients. Users should provide an identifier, if there is specific format they would like to utilize. An identifier is immutable and can't be changed once the entity is created. If an identifier is not specified, it is auto-generated. In some cases, the caller might provide an identifier, but the system generates its own display name to ensure uniqueness and avoid conflicts because certain attributes (for example, VPN session name) don’t allow duplicates. If an ID or display_name is not specified, both will be auto-generated with the same value. In cases where display_name is specified with an auto-generated ID, the ID may not match the display name. Edge Transport Node details.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Credentials for edge node. If the JSON is constructed by not setting node credential details, VM will be installed and configured with default passwords.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeCredential Credentials
        {
            get { return this._Credentials; }
            set
            {
                this._Credentials = value;
                this._CredentialsSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeCredential _Credentials;
        private bool _CredentialsSpecified;

        /// <summary>
        /// Builds a new transport node for each record and validates it before emitting it.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNode();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_VmDeploymentConfigSpecified)
            {
                result.VmDeploymentConfig = VmDeploymentConfig;
            }
            if (_FormFactorSpecified)
            {
                result.FormFactor = FormFactor;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_AdvancedConfigurationSpecified)
            {
                result.AdvancedConfiguration = AdvancedConfiguration;
            }
            if (_HostnameSpecified)
            {
                result.Hostname = Hostname;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SwitchSpecSpecified)
            {
                result.SwitchSpec = SwitchSpec;
            }
            if (_ManagementInterfaceSpecified)
            {
                result.ManagementInterface = ManagementInterface;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_ApplianceConfigSpecified)
            {
                result.ApplianceConfig = ApplianceConfig;
            }
            if (_NodeTypeSpecified)
            {
                result.NodeType = NodeType;
            }
            if (_FailureDomainPathSpecified)
            {
                result.FailureDomainPath = FailureDomainPath;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_CredentialsSpecified)
            {
                result.Credentials = Credentials;
            }
            IEnumerable<IValidationResult> validationErrorsResult = result.Validate();
            if (validationErrorsResult != null && validationErrorsResult.Any())
            {
                foreach (IValidationResult error in validationErrorsResult)
                {
                    // Every rule failure is written before the command stops, so callers see all
                    // of them together.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(error.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            error
                        )
                    );
                }
                // Terminates the pipeline, so an object that failed validation is never written.
                throw new ArgumentException();
            }
            // Written only when validation returned null or an empty set.
            WriteObject(result);
        }
    }
}
