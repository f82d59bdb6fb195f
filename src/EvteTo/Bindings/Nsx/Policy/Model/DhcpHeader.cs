/*
 * Carries an optional opcode for a DHCP header. Validate performs no checks and returns a fresh
 * empty list on every call.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpHeader, as Initialize-DhcpHeader builds it.</summary>
    public class DhcpHeader
    {
        public enum OpCodeEnum
        {
            /// <summary>
            /// Default C# numbering gives BOOTREQUEST the value 0 and BOOTREPLY the value 1.
            /// </summary>
            BOOTREQUEST,
            BOOTREPLY
        }

        public DhcpHeader.OpCodeEnum? OpCode { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
