/*
 * Extends PacketData with optional Ethernet, ARP, IPv4, IPv6 and transport headers and a payload
 * string; Validate checks only the inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FieldsPacketData, as Initialize-FieldsPacketData builds it.</summary>
    public class FieldsPacketData : PacketData
    {
        public Ipv6Header Ipv6Header { get; set; }

        public ArpHeader ArpHeader { get; set; }

        public string Payload { get; set; }

        public EthernetHeader EthHeader { get; set; }

        public Ipv4Header IpHeader { get; set; }

        public TransportProtocolHeader TransportHeader { get; set; }

        /// <summary>
        /// Returns at most one message, for a null ResourceType; no header is required and none of
        /// their Validate methods are called, so an instance with every header null passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for FieldsPacketData."));
            }
            return results;
        }
    }
}
