/*
 * IPv6 pool assignment under Ipv6AssignmentSpec that names the pool by Ipv6PoolId. When they are
 * null, Validate reports the inherited ResourceType first, then Ipv6PoolId.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv6PoolSpec, as Initialize-StaticIpv6PoolSpec builds it.</summary>
    public class StaticIpv6PoolSpec : Ipv6AssignmentSpec
    {
        public string Ipv6PoolId { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StaticIpv6PoolSpec."));
            }
            // Only presence is checked. The id is not looked up, so an id that matches no pool
            // still passes.
            if (Ipv6PoolId == null)
            {
                results.Add(new ValidationResult("Property 'Ipv6PoolId' is required for StaticIpv6PoolSpec."));
            }
            return results;
        }
    }
}
