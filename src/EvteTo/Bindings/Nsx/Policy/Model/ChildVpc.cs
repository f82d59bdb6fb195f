/*
 * Wraps one Vpc as a child policy configuration resource, with Validate confirming the Vpc is
 * present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpc, as Initialize-ChildVpc builds it.</summary>
    public class ChildVpc : ChildPolicyConfigResource
    {
        public Vpc Vpc { get; set; }

        /// <summary>
        /// Yields a single required-property message when Vpc is null and an empty list otherwise.
        /// The Vpc's own fields are not inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Vpc == null)
            {
                results.Add(new ValidationResult("Property 'Vpc' is required for ChildVpc."));
            }
            return results;
        }
    }
}
