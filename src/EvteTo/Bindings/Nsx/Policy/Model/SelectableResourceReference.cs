using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SelectableResourceReference, as Initialize-SelectableResourceReference builds it.</summary>
    public class SelectableResourceReference
    {
        public string TargetType { get; set; }

        public bool? Selected { get; set; }

        public string TargetId { get; set; }

        /// <summary>
        /// A null Selected gives one message, while false passes; TargetType and TargetId may both
        /// be null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Selected == null)
            {
                results.Add(new ValidationResult("Property 'Selected' is required for SelectableResourceReference."));
            }
            return results;
        }
    }
}
