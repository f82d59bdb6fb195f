using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentRequestParameter, as Initialize-SegmentRequestParameter builds it.</summary>
    public class SegmentRequestParameter
    {
        /// <summary>
        /// As a bool?, the flag lets Validate tell an unset value from false, and false is a valid
        /// value.
        /// </summary>
        public bool? Force { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Reports Force before ResourceType, with one message for each that is null; an empty
        /// ResourceType string passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Force == null)
            {
                results.Add(new ValidationResult("Property 'Force' is required for SegmentRequestParameter."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for SegmentRequestParameter."));
            }
            return results;
        }
    }
}
