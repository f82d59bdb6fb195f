/*
 * Adds a string Payload to PacketData. Validate requires the ResourceType inherited from
 * PacketData and does not call the PacketData version, so Payload itself may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BinaryPacketData, as Initialize-BinaryPacketData builds it.</summary>
    public class BinaryPacketData : PacketData
    {
        public string Payload { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for BinaryPacketData."));
            }
            return results;
        }
    }
}
