/*
 * Groups a DnsClientConfig, an EnableDhcp flag and a DhcpRelayConfigPath string; none is required,
 * and Validate neither checks them nor validates the nested config.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpConfig, as Initialize-DhcpConfig builds it.</summary>
    public class DhcpConfig
    {
        public DnsClientConfig DnsClientConfig { get; set; }

        public bool? EnableDhcp { get; set; }

        public string DhcpRelayConfigPath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
