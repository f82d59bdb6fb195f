/*
 * Holds optional transport fields: two ports, a protocol choice and an Spi value; Validate returns
 * a new empty list, so none of them is required and no value is range-checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportInfo, as Initialize-TransportInfo builds it.</summary>
    public class TransportInfo
    {
        public enum ProtocolEnum
        {
        }

        public ulong? SrcPort { get; set; }

        public ulong? DstPort { get; set; }

        public TransportInfo.ProtocolEnum? Protocol { get; set; }

        public long? Spi { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
