/*
 * Wraps a SegmentDiscoveryProfileBindingMap as a child policy config resource; Validate checks
 * only that the binding map is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentDiscoveryProfileBindingMap, as Initialize-ChildSegmentDiscoveryProfileBindingMap builds it.</summary>
    public class ChildSegmentDiscoveryProfileBindingMap : ChildPolicyConfigResource
    {
        public SegmentDiscoveryProfileBindingMap SegmentDiscoveryProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the reference is tested, so a binding map with unset fields still passes, while
            // a null one adds one error naming the property.
            if (SegmentDiscoveryProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SegmentDiscoveryProfileBindingMap' is required for ChildSegmentDiscoveryProfileBindingMap."));
            }
            return results;
        }
    }
}
