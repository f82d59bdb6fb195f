/*
 * IPv4 list-based assignment under PolicyIpAssignmentSpec, with one gateway string and a subnet
 * mask. Validate returns a message for each null among IpList, DefaultGateway, the inherited
 * IpAssignmentType and SubnetMask, in that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv4List, as Initialize-StaticIpv4List builds it.</summary>
    public class StaticIpv4List : PolicyIpAssignmentSpec
    {
        public List<string> IpList { get; set; }

        public string DefaultGateway { get; set; }

        public string SubnetMask { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only presence is checked. The gateway is not compared with the list or the mask.
            // When only IpAssignmentType is unset, one message comes back.
            if (IpList == null)
            {
                results.Add(new ValidationResult("Property 'IpList' is required for StaticIpv4List."));
            }
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpv4List."));
            }
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for StaticIpv4List."));
            }
            if (SubnetMask == null)
            {
                results.Add(new ValidationResult("Property 'SubnetMask' is required for StaticIpv4List."));
            }
            return results;
        }
    }
}
