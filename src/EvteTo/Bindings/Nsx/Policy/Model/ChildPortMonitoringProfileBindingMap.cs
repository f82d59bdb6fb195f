/*
 * Holds one PortMonitoringProfileBindingMap in a child config resource, with validation limited to
 * checking that the map was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPortMonitoringProfileBindingMap, as Initialize-ChildPortMonitoringProfileBindingMap builds it.</summary>
    public class ChildPortMonitoringProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate accepts any non-null value.
        /// </summary>
        public PortMonitoringProfileBindingMap PortMonitoringProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, which adds a single message naming both the property and this
            // class.
            if (PortMonitoringProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PortMonitoringProfileBindingMap' is required for ChildPortMonitoringProfileBindingMap."));
            }
            return results;
        }
    }
}
