/*
 * IPv4 pair-based assignment under PolicyIpAssignmentSpec, with a gateway and a subnet mask beside
 * the IP and MAC pairs. Validate checks IpMacList, DefaultGateway, the inherited IpAssignmentType
 * and SubnetMask for null, in that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv4MacList, as Initialize-StaticIpv4MacList builds it.</summary>
    public class StaticIpv4MacList : PolicyIpAssignmentSpec
    {
        public List<IpMacPair> IpMacList { get; set; }

        public string DefaultGateway { get; set; }

        public string SubnetMask { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Each null adds its own message rather than stopping the check, so a caller sees
            // every missing property at once. An empty pair list passes.
            if (IpMacList == null)
            {
                results.Add(new ValidationResult("Property 'IpMacList' is required for StaticIpv4MacList."));
            }
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpv4MacList."));
            }
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for StaticIpv4MacList."));
            }
            if (SubnetMask == null)
            {
                results.Add(new ValidationResult("Property 'SubnetMask' is required for StaticIpv4MacList."));
            }
            return results;
        }
    }
}
