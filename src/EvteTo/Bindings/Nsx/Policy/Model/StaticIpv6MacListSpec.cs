/*
 * IPv6 pair-based assignment under Ipv6AssignmentSpec. The pairs live in Ipv6MacList beside a
 * gateway and a prefix length held as a string. Validate reports a null DefaultGateway,
 * Ipv6MacList, the inherited ResourceType and PrefixLength, in that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv6MacListSpec, as Initialize-StaticIpv6MacListSpec builds it.</summary>
    public class StaticIpv6MacListSpec : Ipv6AssignmentSpec
    {
        public string DefaultGateway { get; set; }

        public List<Ipv6MacPair> Ipv6MacList { get; set; }

        public string PrefixLength { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Every check runs whatever the earlier checks found, so the result holds from zero to
            // four messages, one for each missing property. None of the values is parsed.
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpv6MacListSpec."));
            }
            if (Ipv6MacList == null)
            {
                results.Add(new ValidationResult("Property 'Ipv6MacList' is required for StaticIpv6MacListSpec."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StaticIpv6MacListSpec."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for StaticIpv6MacListSpec."));
            }
            return results;
        }
    }
}
