using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DhcpConfig in memory that can
    /// be used subsequently in calls to other cmdlets or API operations.</para>
    /// <para type="description">Configuration for NSX as a DHCP server.</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DhcpConfig</code>
    ///        <para>Initializes a new instance of [DhcpConfig] that can be subsequently used
    /// in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DhcpConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpConfig))]
    public class InitializeDhcpConfig : PSCmdlet {
        /// <summary>
        /// <para type="description">Gets a new Property of type DnsClientConfig</para>
        /// <para type="description">The DNS client configuration that specifies the zone mappings
        /// from DNS zone names to DNS server IP addresses.</para>
        /// <para type="inputType">Object</para>
        /// <para type="name">DnsClientConfig</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false, ValueFromPipeline = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.DnsClientConfig DnsClientConfig {
            // Piped DnsClientConfig values bind here, so piping several produces one DhcpConfig
            // per input.
            get { return _DnsClientConfig; }
            set {
                    _DnsClientConfig = value;
                    _DnsClientConfigSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.DnsClientConfig _DnsClientConfig;
        private bool _DnsClientConfigSpecified;

        /// <summary>
        /// <para type="description">Flag to indicate whether to enable DHCP server. If the flag is
        /// true, configuration of 'dhcp_relay_config_path' is not supported. If the flag is false,
        /// NSX DHCP server functionality is disabled. If the 'dhcp_relay_config_path' is provided,
        /// NSX DHCP relay functionality will be enabled to relay the DHCP client requests to
        /// external DHCP servers. This property has been deprecated from 2.5.0 onwards. To
        /// create/update DHCP server configuration use /dhcp-servers and to create/update DHCP
        /// relay configuration use /dhcp-relays. Maximum 1 instance of DHCP server is
        /// supported.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">EnableDhcp</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool EnableDhcp {
            get { return _EnableDhcp; }
            set {
                    _EnableDhcp = value;
                    _EnableDhcpSpecified = true;
            }
        }
        private bool _EnableDhcp;
        private bool _EnableDhcpSpecified;

        /// <summary>
        /// <para type="description">DHCP relay config path to be used in case DHCP relay
        /// functionality is used. DHCP relay configuration specifies the IP addresses of external
        /// DHCP servers. This property has been deprecated from 2.5.0 onwards. To create/update DHCP
        /// relay configuration use /dhcp-relays.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">DhcpRelayConfigPath</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string DhcpRelayConfigPath {
            get { return _DhcpRelayConfigPath; }
            set {
                    _DhcpRelayConfigPath = value;
                    _DhcpRelayConfigPathSpecified = true;
            }
        }
        private string _DhcpRelayConfigPath;
        private bool _DhcpRelayConfigPathSpecified;
        /// <summary>
        /// Only parameters that were actually bound are copied, so unset properties keep the
        /// model's own defaults instead of false or null.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpConfig");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpConfig();
            // Copying on the flag, not on the value, lets an explicit false reach the object.
            if (_EnableDhcpSpecified) {
                result.EnableDhcp = EnableDhcp;
            }
            if (_DnsClientConfigSpecified) {
                result.DnsClientConfig = DnsClientConfig;
            }
            if (_DhcpRelayConfigPathSpecified) {
                result.DhcpRelayConfigPath = DhcpRelayConfigPath;
            }
            // Validation runs after all copies so it sees the finished object.
            var validationResults = result.Validate();

            // A null return counts as no problems.
            if (validationResults?.Any() == true) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the command after all problems are reported, so no invalid object is
                // emitted.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
