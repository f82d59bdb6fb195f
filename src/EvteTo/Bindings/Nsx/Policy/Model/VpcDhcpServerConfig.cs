/*
 * Groups DHCP server settings such as NTP servers, DNS client settings, lease time and advanced
 * options. Validate accepts any values and returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcDhcpServerConfig, as Initialize-VpcDhcpServerConfig builds it.</summary>
    public class VpcDhcpServerConfig
    {
        public List<string> NtpServers { get; set; }

        public DnsClientConfig DnsClientConfig { get; set; }

        public VpcDhcpAdvancedConfig AdvancedConfig { get; set; }

        public long? LeaseTime { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
