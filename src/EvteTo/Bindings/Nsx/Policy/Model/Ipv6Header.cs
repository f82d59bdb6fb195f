/*
 * Plain container for IPv6 header fields: two address strings plus nullable unsigned hop limit and
 * next-header numbers. Validate accepts any combination, including all null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Ipv6Header, as Initialize-Ipv6Header builds it.</summary>
    public class Ipv6Header
    {
        public ulong? HopLimit { get; set; }

        public string DstIp { get; set; }

        public ulong? NextHeader { get; set; }

        public string SrcIp { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
