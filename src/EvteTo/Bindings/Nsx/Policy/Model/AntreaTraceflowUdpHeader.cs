using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowUdpHeader, as Initialize-AntreaTraceflowUdpHeader builds it.</summary>
    public class AntreaTraceflowUdpHeader
    {
        public long? SrcPort { get; set; }

        public long? DstPort { get; set; }

        /// <summary>
        /// Always returns an empty list; ports are not range-checked against any bound.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
