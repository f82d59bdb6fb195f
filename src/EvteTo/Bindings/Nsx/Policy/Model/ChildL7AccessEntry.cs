/*
 * Wraps a single L7AccessEntry in the child-resource envelope, and Validate rejects an envelope
 * that lacks it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL7AccessEntry, as Initialize-ChildL7AccessEntry builds it.</summary>
    public class ChildL7AccessEntry : ChildPolicyConfigResource
    {
        public L7AccessEntry L7AccessEntry { get; set; }

        /// <summary>
        /// Replaces the base method without calling it; returns one result for a null entry and an
        /// empty list for any set entry.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L7AccessEntry == null)
            {
                results.Add(new ValidationResult("Property 'L7AccessEntry' is required for ChildL7AccessEntry."));
            }
            return results;
        }
    }
}
