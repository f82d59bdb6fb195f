/*
 * Wraps a SegmentRealTimeEthProfileBindingMap as a child policy config resource and treats that
 * binding map as required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentRealTimeEthProfileBindingMap, as Initialize-ChildSegmentRealTimeEthProfileBindingMap builds it.</summary>
    public class ChildSegmentRealTimeEthProfileBindingMap : ChildPolicyConfigResource
    {
        public SegmentRealTimeEthProfileBindingMap SegmentRealTimeEthProfileBindingMap { get; set; }

        /// <summary>
        /// The null check is the whole validation: one message naming
        /// SegmentRealTimeEthProfileBindingMap when it is missing, an empty list when it is set,
        /// and no base checks.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SegmentRealTimeEthProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SegmentRealTimeEthProfileBindingMap' is required for ChildSegmentRealTimeEthProfileBindingMap."));
            }
            return results;
        }
    }
}
