/*
 * Wraps a SegmentQoSProfileBindingMap as a child policy config resource and requires that binding
 * map to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentQoSProfileBindingMap, as Initialize-ChildSegmentQoSProfileBindingMap builds it.</summary>
    public class ChildSegmentQoSProfileBindingMap : ChildPolicyConfigResource
    {
        public SegmentQoSProfileBindingMap SegmentQoSProfileBindingMap { get; set; }

        /// <summary>
        /// Returns a fresh list holding one message when the binding map is null and nothing when
        /// it is assigned; its contents are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SegmentQoSProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SegmentQoSProfileBindingMap' is required for ChildSegmentQoSProfileBindingMap."));
            }
            return results;
        }
    }
}
