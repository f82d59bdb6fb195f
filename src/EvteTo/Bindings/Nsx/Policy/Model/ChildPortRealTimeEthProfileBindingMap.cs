/*
 * Carries one PortRealTimeEthProfileBindingMap inside a child config resource, and Validate
 * reports whether that binding map was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPortRealTimeEthProfileBindingMap, as Initialize-ChildPortRealTimeEthProfileBindingMap builds it.</summary>
    public class ChildPortRealTimeEthProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value is the one case Validate flags.
        /// </summary>
        public PortRealTimeEthProfileBindingMap PortRealTimeEthProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // When the map is missing one message is added, and when it is present the list is
            // returned empty without looking inside the map.
            if (PortRealTimeEthProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PortRealTimeEthProfileBindingMap' is required for ChildPortRealTimeEthProfileBindingMap."));
            }
            return results;
        }
    }
}
