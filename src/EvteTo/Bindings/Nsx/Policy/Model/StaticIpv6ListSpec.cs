/*
 * IPv6 list-based assignment under Ipv6AssignmentSpec, with the addresses in Ipv6List, a gateway
 * and a prefix length held as a string. Validate reports a null DefaultGateway, the inherited
 * ResourceType, PrefixLength and Ipv6List, in that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv6ListSpec, as Initialize-StaticIpv6ListSpec builds it.</summary>
    public class StaticIpv6ListSpec : Ipv6AssignmentSpec
    {
        public string DefaultGateway { get; set; }

        public string PrefixLength { get; set; }

        public List<string> Ipv6List { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The checks run in a different order from the properties, so DefaultGateway's message
            // comes first and Ipv6List's last. With only Ipv6List unset, one message is returned.
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpv6ListSpec."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StaticIpv6ListSpec."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for StaticIpv6ListSpec."));
            }
            if (Ipv6List == null)
            {
                results.Add(new ValidationResult("Property 'Ipv6List' is required for StaticIpv6ListSpec."));
            }
            return results;
        }
    }
}
