/*
 * Describes a port attachment with its type, IDs, traffic tag, EVPN VLANs, and its address
 * allocation and hyperbus modes. Nothing is required, so Validate always returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PortAttachment, as Initialize-PortAttachment builds it.</summary>
    public class PortAttachment
    {
        public enum AllocateAddressesEnum
        {
        }

        public enum HyperbusModeEnum
        {
        }

        public enum TypeEnum
        {
        }

        public PortAttachment.TypeEnum? Type { get; set; }

        public string AppId { get; set; }

        public string ContextId { get; set; }

        public long? TrafficTag { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Holds the VLANs as strings, so their ranges are not checked in this type.
        /// </summary>
        public List<string> EvpnVlans { get; set; }

        public PortAttachment.AllocateAddressesEnum? AllocateAddresses { get; set; }

        public PortAttachment.HyperbusModeEnum? HyperbusMode { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
