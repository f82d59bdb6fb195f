/*
 * Wraps a Segment as a child policy config resource and reports an error when the Segment is
 * absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegment, as Initialize-ChildSegment builds it.</summary>
    public class ChildSegment : ChildPolicyConfigResource
    {
        public Segment Segment { get; set; }

        /// <summary>
        /// The result is empty for a set Segment and holds one message for a null one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Segment == null)
            {
                results.Add(new ValidationResult("Property 'Segment' is required for ChildSegment."));
            }
            return results;
        }
    }
}
