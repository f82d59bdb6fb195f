/*
 * Pairs a Source with a list of Criterion entries, and Validate requires Source.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Event, as Initialize-Event builds it.</summary>
    public class Event
    {
        public List<Criterion> Criteria { get; set; }

        public Source Source { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Criteria may be null or empty. Only the presence of Source is checked, not the
            // Source object itself.
            if (Source == null)
            {
                results.Add(new ValidationResult("Property 'Source' is required for Event."));
            }
            return results;
        }
    }
}
