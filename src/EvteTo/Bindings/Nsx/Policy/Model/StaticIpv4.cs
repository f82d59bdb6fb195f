/*
 * Sets static IPv4 management addressing from a gateway list and a subnet list. Validate reports
 * DefaultGateway, ManagementPortSubnets and the inherited IpAssignmentType when they are null, in
 * that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv4, as Initialize-StaticIpv4 builds it.</summary>
    public class StaticIpv4 : PolicyIpAssignmentSpec
    {
        public List<string> DefaultGateway { get; set; }

        public List<IPv4Subnet> ManagementPortSubnets { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // DefaultGateway is a list here rather than one string. An empty list passes, and the
            // subnet entries are not validated themselves.
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpv4."));
            }
            if (ManagementPortSubnets == null)
            {
                results.Add(new ValidationResult("Property 'ManagementPortSubnets' is required for StaticIpv4."));
            }
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for StaticIpv4."));
            }
            return results;
        }
    }
}
