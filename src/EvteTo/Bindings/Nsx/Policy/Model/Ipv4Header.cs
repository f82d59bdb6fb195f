/*
 * Holds the fields of an IPv4 header as nullable, settable properties. Validate returns an empty
 * list, so every property may be left null, including the address strings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Ipv4Header, as Initialize-Ipv4Header builds it.</summary>
    public class Ipv4Header
    {
        public long? SrcSubnetPrefixLen { get; set; }

        public string DstIp { get; set; }

        public ulong? Flags { get; set; }

        public ulong? Protocol { get; set; }

        public ulong? Ttl { get; set; }

        public string SrcIp { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
