/*
 * Assigns addresses from a list of IP and MAC pairs plus a gateway and a subnet mask. Validate
 * reports each of four properties that is null, with ResourceType coming from IpAssignmentSpec.
 * The order is IpMacList, DefaultGateway, ResourceType, SubnetMask.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpMacListSpec, as Initialize-StaticIpMacListSpec builds it.</summary>
    public class StaticIpMacListSpec : IpAssignmentSpec
    {
        public List<IpMacPair> IpMacList { get; set; }

        public string DefaultGateway { get; set; }

        public string SubnetMask { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The pairs themselves are not validated here. A list holding null entries, or pairs
            // with unset fields, passes this check. A fully unset object yields four messages.
            if (IpMacList == null)
            {
                results.Add(new ValidationResult("Property 'IpMacList' is required for StaticIpMacListSpec."));
            }
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpMacListSpec."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StaticIpMacListSpec."));
            }
            if (SubnetMask == null)
            {
                results.Add(new ValidationResult("Property 'SubnetMask' is required for StaticIpMacListSpec."));
            }
            return results;
        }
    }
}
