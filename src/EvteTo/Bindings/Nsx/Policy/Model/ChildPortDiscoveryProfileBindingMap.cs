/*
 * Carries one PortDiscoveryProfileBindingMap in a child config resource, and Validate checks only
 * that the binding map is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPortDiscoveryProfileBindingMap, as Initialize-ChildPortDiscoveryProfileBindingMap builds it.</summary>
    public class ChildPortDiscoveryProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; null is the failing case.
        /// </summary>
        public PortDiscoveryProfileBindingMap PortDiscoveryProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A missing map adds one message, while a set map leaves the list empty whatever it
            // contains.
            if (PortDiscoveryProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PortDiscoveryProfileBindingMap' is required for ChildPortDiscoveryProfileBindingMap."));
            }
            return results;
        }
    }
}
