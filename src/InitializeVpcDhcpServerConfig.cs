/*
 * Builds a VpcDhcpServerConfig model from four optional parameters, validates it, and writes it to
 * the pipeline. Two parameters take model objects. AdvancedConfig matches the output of
 * Initialize-VpcDhcpAdvancedConfig, so that object can be passed here to nest it, and
 * DnsClientConfig takes a DnsClientConfig object. Only parameters the caller bound are copied, so
 * omitted ones keep the model's defaults.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "VpcDhcpServerConfig", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcDhcpServerConfig))]
    public class InitializeVpcDhcpServerConfig : System.Management.Automation.PSCmdlet
    {
        #region Parameters
        /// <summary>
        /// An empty NtpServers list still raises the flag and is copied as empty, which differs
        /// from leaving the parameter out.
        /// </summary>
        private List<System.String> _NtpServers;
        private bool _NtpServersSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<System.String> NtpServers
        {
            get
            {
                return _NtpServers;
            }
            set
            {
                _NtpServers = value;
                _NtpServersSpecified = true;
            }
        }

        private Types.DnsClientConfig _DnsClientConfig;
        private bool _DnsClientConfigSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public Types.DnsClientConfig DnsClientConfig
        {
            get
            {
                return _DnsClientConfig;
            }
            set
            {
                _DnsClientConfig = value;
                _DnsClientConfigSpecified = true;
            }
        }

        private Types.VpcDhcpAdvancedConfig _AdvancedConfig;
        private bool _AdvancedConfigSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public Types.VpcDhcpAdvancedConfig AdvancedConfig
        {
            get
            {
                return _AdvancedConfig;
            }
            set
            {
                _AdvancedConfig = value;
                _AdvancedConfigSpecified = true;
            }
        }

        /// <summary>
        /// The Int64 field defaults to 0. -LeaseTime 0 is copied because the flag is raised,
        /// whereas omitting LeaseTime copies nothing. A value beyond the Int64 range fails
        /// PowerShell's argument conversion before the setter runs.
        /// </summary>
        private System.Int64 _LeaseTime;
        private bool _LeaseTimeSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int64 LeaseTime
        {
            get
            {
                return _LeaseTime;
            }
            set
            {
                _LeaseTime = value;
                _LeaseTimeSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcDhcpServerConfig");

            // The copies below are not in declaration order; each one writes a different property.
            var _result = new Types.VpcDhcpServerConfig();
            if (_NtpServersSpecified)
            {
                _result.NtpServers = NtpServers;
            }
            if (_LeaseTimeSpecified)
            {
                _result.LeaseTime = LeaseTime;
            }
            if (_DnsClientConfigSpecified)
            {
                _result.DnsClientConfig = DnsClientConfig;
            }
            if (_AdvancedConfigSpecified)
            {
                _result.AdvancedConfig = AdvancedConfig;
            }

            // A null or empty validation result emits the object. Otherwise each entry becomes an
            // error record, and the ArgumentException ends the command without output.
            var validationResult = _result.Validate();

            if (validationResult != null && validationResult.Any() == true)
            {
                foreach (var item in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                throw new System.ArgumentException();
            }

            WriteObject(_result);
        }
        #endregion
    }
}
#pragma warning restore 1591
