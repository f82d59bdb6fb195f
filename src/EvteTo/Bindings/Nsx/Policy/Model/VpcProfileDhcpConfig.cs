/*
 * Holds a nested DHCP server configuration and a nested DHCP relay configuration, both optional.
 * Validate returns an empty list without calling their own Validate methods.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcProfileDhcpConfig, as Initialize-VpcProfileDhcpConfig builds it.</summary>
    public class VpcProfileDhcpConfig
    {
        public VpcDhcpServerConfig DhcpServerConfig { get; set; }

        public VpcDhcpRelayConfig DhcpRelayConfig { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
