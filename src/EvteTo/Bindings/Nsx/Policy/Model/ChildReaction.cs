/*
 * Wraps a Reaction as a child policy config resource and requires it to be set before it counts as
 * valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildReaction, as Initialize-ChildReaction builds it.</summary>
    public class ChildReaction : ChildPolicyConfigResource
    {
        public Reaction Reaction { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the null reference is tested, so a set Reaction passes even if its own fields
            // are empty.
            if (Reaction == null)
            {
                results.Add(new ValidationResult("Property 'Reaction' is required for ChildReaction."));
            }
            return results;
        }
    }
}
