/*
 * Holds two optional port numbers as ulong?; Validate returns a new empty list, so the ports may
 * be null and are not range-checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UdpHeader, as Initialize-UdpHeader builds it.</summary>
    public class UdpHeader
    {
        public ulong? SrcPort { get; set; }

        public ulong? DstPort { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
