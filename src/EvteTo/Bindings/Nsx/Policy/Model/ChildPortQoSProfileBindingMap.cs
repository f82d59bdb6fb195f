/*
 * Wraps a PortQoSProfileBindingMap as a child config resource and validates only that it is
 * present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPortQoSProfileBindingMap, as Initialize-ChildPortQoSProfileBindingMap builds it.</summary>
    public class ChildPortQoSProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value gives one error.
        /// </summary>
        public PortQoSProfileBindingMap PortQoSProfileBindingMap { get; set; }

        /// <summary>
        /// Builds a new list on each call, empty when the map is set and holding one message
        /// otherwise, and the map's contents are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PortQoSProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PortQoSProfileBindingMap' is required for ChildPortQoSProfileBindingMap."));
            }
            return results;
        }
    }
}
