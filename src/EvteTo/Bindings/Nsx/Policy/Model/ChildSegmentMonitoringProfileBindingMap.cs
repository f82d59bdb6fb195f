/*
 * Wraps a SegmentMonitoringProfileBindingMap as a child policy config resource and marks it
 * required through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentMonitoringProfileBindingMap, as Initialize-ChildSegmentMonitoringProfileBindingMap builds it.</summary>
    public class ChildSegmentMonitoringProfileBindingMap : ChildPolicyConfigResource
    {
        public SegmentMonitoringProfileBindingMap SegmentMonitoringProfileBindingMap { get; set; }

        /// <summary>
        /// For example, with the map unset the returned list has one entry, and with it set the
        /// list has none; the base Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SegmentMonitoringProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SegmentMonitoringProfileBindingMap' is required for ChildSegmentMonitoringProfileBindingMap."));
            }
            return results;
        }
    }
}
