/*
 * Holds a list of CIDR strings as a constraint value and validates that both the list and the
 * inherited ResourceType are set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CidrArrayConstraintValue, as Initialize-CidrArrayConstraintValue builds it.</summary>
    public class CidrArrayConstraintValue : ConstraintValue
    {
        public List<string> Values { get; set; }

        /// <summary>
        /// Each missing property adds its own result, Values first, so with both null the caller
        /// gets two messages; an empty Values list passes, and the strings are not parsed as CIDRs.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Values == null)
            {
                results.Add(new ValidationResult("Property 'Values' is required for CidrArrayConstraintValue."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for CidrArrayConstraintValue."));
            }
            return results;
        }
    }
}
