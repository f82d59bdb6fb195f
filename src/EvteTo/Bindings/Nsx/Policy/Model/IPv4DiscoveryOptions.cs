/*
 * Groups IPv4 discovery switches, VmtoolsEnabled and DHCP snooping, with an ARP snooping config;
 * Validate requires none of them and does not look inside the ARP config.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPv4DiscoveryOptions, as Initialize-IPv4DiscoveryOptions builds it.</summary>
    public class IPv4DiscoveryOptions
    {
        public bool? VmtoolsEnabled { get; set; }

        public bool? DhcpSnoopingEnabled { get; set; }

        public ArpSnoopingConfig ArpSnoopingConfig { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
