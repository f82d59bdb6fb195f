/*
 * Groups IPv6 discovery settings, an ND snooping config plus DHCPv6 snooping and VmtoolsV6Enabled
 * flags; Validate returns an empty list and does not check the nested config.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPv6DiscoveryOptions, as Initialize-IPv6DiscoveryOptions builds it.</summary>
    public class IPv6DiscoveryOptions
    {
        public NdSnoopingConfig NdSnoopingConfig { get; set; }

        public bool? DhcpSnoopingV6Enabled { get; set; }

        public bool? VmtoolsV6Enabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
