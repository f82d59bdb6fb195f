/*
 * Holds an Ethernet header's type number and its source and destination MAC strings. Validate
 * always returns an empty list, so every field may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EthernetHeader, as Initialize-EthernetHeader builds it.</summary>
    public class EthernetHeader
    {
        public long? EthType { get; set; }

        public string SrcMac { get; set; }

        public string DstMac { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
