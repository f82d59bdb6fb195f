/*
 * Marks IP assignment by DHCP as an IpAssignmentSpec subtype that adds no fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AssignedByDhcp, as Initialize-AssignedByDhcp builds it.</summary>
    public class AssignedByDhcp : IpAssignmentSpec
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
                results.Add(new ValidationResult("Property 'ResourceType' is required for AssignedByDhcp."));
            }
            return results;
        }
    }
}
