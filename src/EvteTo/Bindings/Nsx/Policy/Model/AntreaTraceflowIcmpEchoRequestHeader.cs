/*
 * Holds the sequence and identifier of an ICMP echo request for a traceflow packet; both are
 * optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowIcmpEchoRequestHeader, as Initialize-AntreaTraceflowIcmpEchoRequestHeader builds it.</summary>
    public class AntreaTraceflowIcmpEchoRequestHeader
    {
        public long? Sequence { get; set; }

        public long? Id { get; set; }

        /// <summary>
        /// Always returns an empty list, since no field is required.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
