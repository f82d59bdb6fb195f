/*
 * Wraps one TransportNodeMonitoringProfileBindingMap as a child policy configuration resource,
 * with Validate confirming the binding map has been supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTransportNodeMonitoringProfileBindingMap, as Initialize-ChildTransportNodeMonitoringProfileBindingMap builds it.</summary>
    public class ChildTransportNodeMonitoringProfileBindingMap : ChildPolicyConfigResource
    {
        public TransportNodeMonitoringProfileBindingMap TransportNodeMonitoringProfileBindingMap { get; set; }

        /// <summary>
        /// Returns a new list on every call. It holds a single message naming
        /// TransportNodeMonitoringProfileBindingMap when that property is null and is empty when it
        /// is set, without looking inside the binding map or checking its references.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TransportNodeMonitoringProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'TransportNodeMonitoringProfileBindingMap' is required for ChildTransportNodeMonitoringProfileBindingMap."));
            }
            return results;
        }
    }
}
