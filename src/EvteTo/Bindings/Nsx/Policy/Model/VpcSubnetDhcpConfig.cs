/*
 * Holds DHCP settings as nullable values that may each stay null, and Validate always returns a
 * new empty list, so no property is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcSubnetDhcpConfig, as Initialize-VpcSubnetDhcpConfig builds it.</summary>
    public class VpcSubnetDhcpConfig
    {
        public DnsClientConfig DnsClientConfig { get; set; }

        public bool? EnableDhcp { get; set; }

        public StaticPoolConfig StaticPoolConfig { get; set; }

        public string DhcpRelayConfigPath { get; set; }

        /// <summary>
        /// LeaseTime has no range check, so zero or a negative value passes Validate.
        /// </summary>
        public long? LeaseTime { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
