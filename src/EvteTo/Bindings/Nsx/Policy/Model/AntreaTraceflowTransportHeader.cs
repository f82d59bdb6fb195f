/*
 * Holds one slot each for the TCP, UDP and ICMP echo headers of a traceflow packet.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowTransportHeader, as Initialize-AntreaTraceflowTransportHeader builds it.</summary>
    public class AntreaTraceflowTransportHeader
    {
        public AntreaTraceflowTcpHeader TcpHeader { get; set; }

        public AntreaTraceflowUdpHeader UdpHeader { get; set; }

        public AntreaTraceflowIcmpEchoRequestHeader IcmpEchoRequestHeader { get; set; }

        /// <summary>
        /// Returns an empty list for any combination of the three slots, including none filled, and
        /// does not validate the nested headers.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
