/*
 * Holds three optional TCP header values as nullable unsigned 64-bit numbers, so negative values
 * cannot be stored; Validate checks nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TcpHeader, as Initialize-TcpHeader builds it.</summary>
    public class TcpHeader
    {
        public ulong? TcpFlags { get; set; }

        public ulong? SrcPort { get; set; }

        public ulong? DstPort { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
