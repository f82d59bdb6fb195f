/*
 * Assigns addresses from an explicit list together with a gateway and a subnet mask. Validate
 * checks four properties for null, including ResourceType, which is inherited from
 * IpAssignmentSpec. It returns one message for each missing property, in the order IpList,
 * DefaultGateway, ResourceType, SubnetMask.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpListSpec, as Initialize-StaticIpListSpec builds it.</summary>
    public class StaticIpListSpec : IpAssignmentSpec
    {
        public List<string> IpList { get; set; }

        public string DefaultGateway { get; set; }

        public string SubnetMask { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty IpList is not null and passes, and its entries are not parsed. If only
            // SubnetMask is set, three messages come back.
            if (IpList == null)
            {
                results.Add(new ValidationResult("Property 'IpList' is required for StaticIpListSpec."));
            }
            if (DefaultGateway == null)
            {
                results.Add(new ValidationResult("Property 'DefaultGateway' is required for StaticIpListSpec."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StaticIpListSpec."));
            }
            if (SubnetMask == null)
            {
                results.Add(new ValidationResult("Property 'SubnetMask' is required for StaticIpListSpec."));
            }
            return results;
        }
    }
}
