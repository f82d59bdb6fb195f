/*
 * Marks IPv6 assignment by DHCPv6 as an Ipv6AssignmentSpec subtype that adds no fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AssignedByDhcpv6, as Initialize-AssignedByDhcpv6 builds it.</summary>
    public class AssignedByDhcpv6 : Ipv6AssignmentSpec
    {
        /// <summary>
        /// Checks only the inherited ResourceType and does not call base.Validate, so the result
        /// holds at most one message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for AssignedByDhcpv6."));
            }
            return results;
        }
    }
}
