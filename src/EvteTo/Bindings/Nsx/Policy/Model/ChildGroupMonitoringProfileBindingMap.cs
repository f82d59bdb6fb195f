/*
 * Wraps one GroupMonitoringProfileBindingMap as a child policy config resource whose single
 * validation rule is that the payload exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGroupMonitoringProfileBindingMap, as Initialize-ChildGroupMonitoringProfileBindingMap builds it.</summary>
    public class ChildGroupMonitoringProfileBindingMap : ChildPolicyConfigResource
    {
        public GroupMonitoringProfileBindingMap GroupMonitoringProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null GroupMonitoringProfileBindingMap adds exactly one result. The nested object's
            // fields are not inspected, so a non-null instance always yields an empty list.
            if (GroupMonitoringProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'GroupMonitoringProfileBindingMap' is required for ChildGroupMonitoringProfileBindingMap."));
            }
            return results;
        }
    }
}
