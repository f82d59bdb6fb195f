/*
 * Describes a packet by frame size, resource type, transport type and a routed flag. Validate
 * requires only ResourceType and returns a single result when it is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PacketData, as Initialize-PacketData builds it.</summary>
    public class PacketData
    {
        public enum ResourceTypeEnum
        {
            STANDARD,
            FIELDS,
            BinaryPacketData,
            FieldsPacketData
        }

        /// <summary>
        /// TransportTypeEnum reuses the names BinaryPacketData and FieldsPacketData from
        /// ResourceTypeEnum. As separate enum types, their values are distinct and cannot be
        /// assigned across without a cast.
        /// </summary>
        public enum TransportTypeEnum
        {
            IPV4,
            IPV6,
            ARP,
            BinaryPacketData,
            FieldsPacketData,
            TCP,
            UDP
        }

        public long? FrameSize { get; set; }

        public PacketData.ResourceTypeEnum? ResourceType { get; set; }

        public PacketData.TransportTypeEnum? TransportType { get; set; }

        public bool? Routed { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PacketData."));
            }
            return results;
        }
    }
}
