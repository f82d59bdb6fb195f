/*
 * Groups the parts of a traceflow packet: an IPv4 or IPv6 header, a transport header, a payload,
 * the frame size and two enum selectors.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowPacketData, as Initialize-AntreaTraceflowPacketData builds it.</summary>
    public class AntreaTraceflowPacketData
    {
        public enum ResourceTypeEnum
        {
        }

        public enum TransportTypeEnum
        {
        }

        public long? FrameSize { get; set; }

        public AntreaTraceflowIpv6Header Ipv6Header { get; set; }

        public AntreaTraceflowPacketData.ResourceTypeEnum? ResourceType { get; set; }

        public string Payload { get; set; }

        public AntreaTraceflowPacketData.TransportTypeEnum? TransportType { get; set; }

        public AntreaTraceflowIpHeader IpHeader { get; set; }

        public AntreaTraceflowTransportHeader TransportHeader { get; set; }

        /// <summary>
        /// Returns an empty list and does not descend into Ipv6Header, IpHeader or TransportHeader.
        /// Problems in those nested objects surface only through their own Validate calls.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
