/*
 * Wraps a SegmentPort as a child policy config resource whose Validate requires the port to be
 * assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentPort, as Initialize-ChildSegmentPort builds it.</summary>
    public class ChildSegmentPort : ChildPolicyConfigResource
    {
        public SegmentPort SegmentPort { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null SegmentPort adds one error, while a set one leaves the list empty and its
            // fields are not inspected.
            if (SegmentPort == null)
            {
                results.Add(new ValidationResult("Property 'SegmentPort' is required for ChildSegmentPort."));
            }
            return results;
        }
    }
}
