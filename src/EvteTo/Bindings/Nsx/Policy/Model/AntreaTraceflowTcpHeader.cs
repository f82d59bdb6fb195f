/*
 * Holds TCP ports and flags for a traceflow packet, all as optional nullable longs.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowTcpHeader, as Initialize-AntreaTraceflowTcpHeader builds it.</summary>
    public class AntreaTraceflowTcpHeader
    {
        public long? TcpFlags { get; set; }

        public long? SrcPort { get; set; }

        public long? DstPort { get; set; }

        /// <summary>
        /// Returns an empty list; port values are not range-checked, so any long passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
