/*
 * Describes a statically defined pool subnet: a CIDR, allocation ranges, a gateway address, and
 * DNS servers and suffix, plus the common description, tag and revision fields. The CIDR and the
 * allocation ranges are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpAddressPoolStaticSubnet, as Initialize-IpAddressPoolStaticSubnet builds it.</summary>
    public class IpAddressPoolStaticSubnet : Resource
    {
        /// <summary>
        /// Each entry is an IpPoolRange. Validate checks this list only for null; it does not call
        /// the ranges' own Validate or test that they lie inside Cidr.
        /// </summary>
        public List<IpPoolRange> AllocationRanges { get; set; }

        public bool? SyncRealization { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string GatewayIp { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> DnsNameservers { get; set; }

        public string DnsSuffix { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Cidr { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Messages come in the order AllocationRanges, then Cidr. With an empty range list and
            // a CIDR set, the result is empty.
            List<IValidationResult> results = new List<IValidationResult>();
            if (AllocationRanges == null)
            {
                results.Add(new ValidationResult("Property 'AllocationRanges' is required for IpAddressPoolStaticSubnet."));
            }
            if (Cidr == null)
            {
                results.Add(new ValidationResult("Property 'Cidr' is required for IpAddressPoolStaticSubnet."));
            }
            return results;
        }
    }
}
