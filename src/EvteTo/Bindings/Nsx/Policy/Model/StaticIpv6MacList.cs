/*
 * IPv6 pair-based assignment under PolicyIpAssignmentSpec, holding IPv6 and MAC pairs, a gateway
 * and a prefix length held as a string. Validate returns a message for each null among IpMacList,
 * DefaultGateway, the inherited IpAssignmentType and PrefixLength.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv6MacList, as Initialize-StaticIpv6MacList builds it.</summary>
    public class StaticIpv6MacList : PolicyIpAssignmentSpec
    {
        public List<Ipv6MacPair> IpMacList { get; set; }

        public string DefaultGateway { get; set; }

        public string PrefixLength { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The list's elements are Ipv6MacPair and are not validated here, and an empty list
            // passes. With all four properties unset, the result holds four messages in check
            // order.
            if (IpMacList == null)
            {
                results.Add(new ValidationResult("Property 'IpMacList' is required for StaticIpv6MacList."));
            }
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpv6MacList."));
            }
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for StaticIpv6MacList."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for StaticIpv6MacList."));
            }
            return results;
        }
    }
}
