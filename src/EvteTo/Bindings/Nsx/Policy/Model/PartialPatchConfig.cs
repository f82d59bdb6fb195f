/*
 * Holds the single flag EnablePartialPatch, which Validate requires to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PartialPatchConfig, as Initialize-PartialPatchConfig builds it.</summary>
    public class PartialPatchConfig
    {
        public bool? EnablePartialPatch { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, so false is accepted. Validate returns an empty list for either
            // true or false and a one-item list when the flag is unset.
            if (EnablePartialPatch == null)
            {
                results.Add(new ValidationResult("Property 'EnablePartialPatch' is required for PartialPatchConfig."));
            }
            return results;
        }
    }
}
