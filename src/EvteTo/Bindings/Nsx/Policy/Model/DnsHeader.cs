/*
 * Carries a DNS header's address, address type and message type. Validate checks nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DnsHeader, as Initialize-DnsHeader builds it.</summary>
    public class DnsHeader
    {
        public enum AddressTypeEnum
        {
            /// <summary>
            /// The only named value, numbered 0 by default.
            /// </summary>
            ADDR_TYPE_HOSTNAME
        }

        /// <summary>
        /// Declares no named values, so MessageType is either null or a value cast from an integer.
        /// </summary>
        public enum MessageTypeEnum
        {
        }

        public string Address { get; set; }

        public DnsHeader.AddressTypeEnum? AddressType { get; set; }

        public DnsHeader.MessageTypeEnum? MessageType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
