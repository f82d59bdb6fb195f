/*
 * Gathers optional TcpHeader, DnsHeader, EvvetoHeader, DhcpHeader, Dhcpv6Header, UdpHeader and
 * IcmpEchoRequestHeader objects; Validate returns a new empty list, so any mix, with none or
 * several set, passes and the nested headers are not validated.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportProtocolHeader, as Initialize-TransportProtocolHeader builds it.</summary>
    public class TransportProtocolHeader
    {
        public TcpHeader TcpHeader { get; set; }

        public DnsHeader DnsHeader { get; set; }

        public EvvetoHeader EvvetoHeader { get; set; }

        public DhcpHeader DhcpHeader { get; set; }

        public Dhcpv6Header Dhcpv6Header { get; set; }

        public UdpHeader UdpHeader { get; set; }

        public IcmpEchoRequestHeader IcmpEchoRequestHeader { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
