/*
 * Holds IPv6 header fields for a traceflow packet: addresses as strings, and hop limit and next
 * header as nullable longs, all optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowIpv6Header, as Initialize-AntreaTraceflowIpv6Header builds it.</summary>
    public class AntreaTraceflowIpv6Header
    {
        public long? HopLimit { get; set; }

        public string DstIp { get; set; }

        public long? NextHeader { get; set; }

        public string SrcIp { get; set; }

        /// <summary>
        /// Returns an empty list; the address strings are not parsed.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
