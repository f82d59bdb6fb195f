using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DhcpRelayConfig in memory that
    /// can be used subsequently in calls to other cmdlets or API operations.</para>
    /// <para type="description">DHCP relay enables DHCP clients to get IP addresses from a
    /// DHCP server that is not on the same network as the client. The DHCP servers are on
    /// separate networks. They may belong to a company's central IT network or a server that
    /// is provided by an ISP. The DHCP relay configuration specifies the IP address of the
    /// DHCP servers with which the relay agent communicates.</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DhcpRelayConfig -ServerAddresses
    /// ["ServerAddresses_example"]</code>
    ///        <para>Initializes a new instance of [DhcpRelayConfig] that can be subsequently
    /// used in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DhcpRelayConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpRelayConfig))]
    public class InitializeDhcpRelayConfig : PSCmdlet {
        /// <summary>
        /// <para type="description">Description for display</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Description</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set {
                    _Description = value;
                    _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Self reference of the DHCP relay configuration instance.
        /// Server populated field during retrieval.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Self</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set {
                    _Self = value;
                    _SelfSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">DisplayName</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                    _DisplayName = value;
                    _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">This has an array of child resources and their type. Each
        /// child resource consists of a string attribute that is the resource type name like child
        /// Segment, Group, Service etc and the complete child JSON.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Children</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                    _Children = value;
                    _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Tags</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set {
                    _Tags = value;
                    _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">'dhcp_relay_config_path' on IP interface with single or
        /// multiple external DHCP server IP addresses</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">ServerAddresses</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> ServerAddresses {
            // ServerAddresses is mandatory, so PowerShell asks for it before this cmdlet runs.
            get { return _ServerAddresses; }
            set {
                    _ServerAddresses = value;
                    _ServerAddressesSpecified = true;
            }
        }
        private System.Collections.Generic.List<string> _ServerAddresses;
        private bool _ServerAddressesSpecified;

        /// <summary>
        /// <para type="description">Type of Resource embedded Must be set to the value
        /// DhcpRelayConfig for instances of this schema<br/>Possible
        /// values:<br/>DhcpRelayConfig</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">ResourceType</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                    _ResourceType = value;
                    _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Indicates the current revision number of the object as seen by
        /// NSX-T API server. This attribute is read-only.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Revision</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set {
                    _Revision = value;
                    _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Id</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set {
                    _Id = value;
                    _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Runs once per input record and emits at most one DhcpRelayConfig per call.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpRelayConfig");
            // A new object is created on each call, so separate records do not share state.
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpRelayConfig();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_ServerAddressesSpecified) {
                result.ServerAddresses = ServerAddresses;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            var validationResults = result.Validate();

            // A null result from Validate means no problems were found.
            if (validationResults?.Any() == true) {
                // All problems are written first so the user can correct every one in a single
                // retry.
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The throw keeps an object that failed validation from reaching the pipeline.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
