/*
 * Wraps one Tier1 as a child policy configuration resource, with Validate confirming the Tier1 has
 * been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier1, as Initialize-ChildTier1 builds it.</summary>
    public class ChildTier1 : ChildPolicyConfigResource
    {
        public Tier1 Tier1 { get; set; }

        /// <summary>
        /// Returns one required-property result when Tier1 is null and an empty list otherwise. The
        /// Tier1's own fields go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier1 == null)
            {
                results.Add(new ValidationResult("Property 'Tier1' is required for ChildTier1."));
            }
            return results;
        }
    }
}
