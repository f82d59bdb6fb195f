/*
 * Carries an optional DHCPv6 message type. Validate performs no checks.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Dhcpv6Header, as Initialize-Dhcpv6Header builds it.</summary>
    public class Dhcpv6Header
    {
        /// <summary>
        /// Declares no named values, so MsgType is either null or a value cast from an integer.
        /// </summary>
        public enum MsgTypeEnum
        {
        }

        public Dhcpv6Header.MsgTypeEnum? MsgType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
