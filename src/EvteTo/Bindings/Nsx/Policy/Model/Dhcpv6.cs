/*
 * Same shape as Dhcpv4: it has no fields of its own, and Validate adds a single result naming
 * Dhcpv6 when the inherited IpAssignmentType is null. It does not call base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Dhcpv6, as Initialize-Dhcpv6 builds it.</summary>
    public class Dhcpv6 : PolicyIpAssignmentSpec
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for Dhcpv6."));
            }
            return results;
        }
    }
}
