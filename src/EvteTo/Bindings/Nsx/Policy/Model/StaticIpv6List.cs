/*
 * IPv6 list-based assignment under PolicyIpAssignmentSpec, made of addresses, one gateway and a
 * prefix length. Validate reports each null among IpList, DefaultGateway, the inherited
 * IpAssignmentType and PrefixLength, in that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv6List, as Initialize-StaticIpv6List builds it.</summary>
    public class StaticIpv6List : PolicyIpAssignmentSpec
    {
        public List<string> IpList { get; set; }

        public string DefaultGateway { get; set; }

        /// <summary>
        /// PrefixLength is a string, so its value is not range-checked. Validate only tests that it
        /// is present, so any non-null text such as "64" passes.
        /// </summary>
        public string PrefixLength { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpList == null)
            {
                results.Add(new ValidationResult("Property 'IpList' is required for StaticIpv6List."));
            }
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpv6List."));
            }
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for StaticIpv6List."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for StaticIpv6List."));
            }
            return results;
        }
    }
}
