/*
 * Wraps one Tier0 as a child policy configuration resource, with Validate confirming the Tier0 is
 * present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier0, as Initialize-ChildTier0 builds it.</summary>
    public class ChildTier0 : ChildPolicyConfigResource
    {
        public Tier0 Tier0 { get; set; }

        /// <summary>
        /// Returns one required-property result if Tier0 is null and an empty list otherwise. The
        /// Tier0's own fields are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0 == null)
            {
                results.Add(new ValidationResult("Property 'Tier0' is required for ChildTier0."));
            }
            return results;
        }
    }
}
