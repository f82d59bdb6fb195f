/*
 * Wraps a SegmentConnectionBindingMap as a child policy config resource and requires that binding
 * map to be assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentConnectionBindingMap, as Initialize-ChildSegmentConnectionBindingMap builds it.</summary>
    public class ChildSegmentConnectionBindingMap : ChildPolicyConfigResource
    {
        public SegmentConnectionBindingMap SegmentConnectionBindingMap { get; set; }

        /// <summary>
        /// Builds a new list per call and adds exactly one message naming
        /// SegmentConnectionBindingMap when it is null; otherwise the list stays empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SegmentConnectionBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SegmentConnectionBindingMap' is required for ChildSegmentConnectionBindingMap."));
            }
            return results;
        }
    }
}
