/*
 * Marks IPv6 assignment by autoconfiguration as an Ipv6AssignmentSpec subtype that adds no fields
 * of its own.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AssignedByAutoConf, as Initialize-AssignedByAutoConf builds it.</summary>
    public class AssignedByAutoConf : Ipv6AssignmentSpec
    {
        /// <summary>
        /// Checks only the inherited ResourceType and does not call base.Validate, so the result
        /// holds at most this one message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for AssignedByAutoConf."));
            }
            return results;
        }
    }
}
