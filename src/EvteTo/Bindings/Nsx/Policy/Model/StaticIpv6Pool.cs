/*
 * Points an IPv6 assignment at a pool through the string IpPool. When they are null, Validate
 * reports IpPool first, then the inherited IpAssignmentType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpv6Pool, as Initialize-StaticIpv6Pool builds it.</summary>
    public class StaticIpv6Pool : PolicyIpAssignmentSpec
    {
        public string IpPool { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // IpPool is only tested for null, so an empty string passes.
            if (IpPool == null)
            {
                results.Add(new ValidationResult("Property 'IpPool' is required for StaticIpv6Pool."));
            }
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for StaticIpv6Pool."));
            }
            return results;
        }
    }
}
