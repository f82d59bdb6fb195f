/*
 * Binds an IP address, a MAC address and a VLAN ID for a port. Every field is optional, and
 * Validate always returns an empty list without checking the format of the address strings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PortAddressBindingEntry, as Initialize-PortAddressBindingEntry builds it.</summary>
    public class PortAddressBindingEntry
    {
        public string IpAddress { get; set; }

        public string MacAddress { get; set; }

        public long? VlanId { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
