/*
 * Holds a start and an end interval as strings, and requires both to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTimeIntervalValue, as Initialize-PolicyTimeIntervalValue builds it.</summary>
    public class PolicyTimeIntervalValue
    {
        public string StartInterval { get; set; }

        public string EndInterval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks run, so two nulls give two messages, with start first. No parsing or
            // start-before-end comparison happens, so any two non-null strings pass, even empty
            // ones.
            if (StartInterval == null)
            {
                results.Add(new ValidationResult("Property 'StartInterval' is required for PolicyTimeIntervalValue."));
            }
            if (EndInterval == null)
            {
                results.Add(new ValidationResult("Property 'EndInterval' is required for PolicyTimeIntervalValue."));
            }
            return results;
        }
    }
}
