/*
 * Wraps a SegmentSecurityProfileBindingMap as a child policy config resource and requires that
 * binding map to be assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentSecurityProfileBindingMap, as Initialize-ChildSegmentSecurityProfileBindingMap builds it.</summary>
    public class ChildSegmentSecurityProfileBindingMap : ChildPolicyConfigResource
    {
        public SegmentSecurityProfileBindingMap SegmentSecurityProfileBindingMap { get; set; }

        /// <summary>
        /// For example, a freshly constructed instance returns one result naming
        /// SegmentSecurityProfileBindingMap, and once the map is set the result is empty, as
        /// nothing else is checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SegmentSecurityProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SegmentSecurityProfileBindingMap' is required for ChildSegmentSecurityProfileBindingMap."));
            }
            return results;
        }
    }
}
