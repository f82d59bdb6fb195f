/*
 * Holds IPv4 header fields for a traceflow packet: addresses as strings and numeric fields as
 * nullable longs, none of them required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowIpHeader, as Initialize-AntreaTraceflowIpHeader builds it.</summary>
    public class AntreaTraceflowIpHeader
    {
        public string DstIp { get; set; }

        public long? Flags { get; set; }

        public long? Protocol { get; set; }

        public long? Ttl { get; set; }

        public string SrcIp { get; set; }

        /// <summary>
        /// Returns an empty list on every call; the address strings are neither parsed nor checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
