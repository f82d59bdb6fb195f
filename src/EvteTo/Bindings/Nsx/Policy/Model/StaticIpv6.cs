/*
 * Sets static IPv6 management addressing from a gateway list and a subnet list. Validate requires
 * ManagementPortSubnets and the inherited IpAssignmentType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv6, as Initialize-StaticIpv6 builds it.</summary>
    public class StaticIpv6 : PolicyIpAssignmentSpec
    {
        public List<string> DefaultGateway { get; set; }

        public List<IPv6Subnet> ManagementPortSubnets { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // DefaultGateway is not checked, so a null gateway list passes and at most two
            // messages are returned.
            if (ManagementPortSubnets == null)
            {
                results.Add(new ValidationResult("Property 'ManagementPortSubnets' is required for StaticIpv6."));
            }
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for StaticIpv6."));
            }
            return results;
        }
    }
}
