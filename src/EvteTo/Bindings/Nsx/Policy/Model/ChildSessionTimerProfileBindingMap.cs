/*
 * Wraps a SessionTimerProfileBindingMap as a child policy config resource and treats that binding
 * map as required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSessionTimerProfileBindingMap, as Initialize-ChildSessionTimerProfileBindingMap builds it.</summary>
    public class ChildSessionTimerProfileBindingMap : ChildPolicyConfigResource
    {
        public SessionTimerProfileBindingMap SessionTimerProfileBindingMap { get; set; }

        /// <summary>
        /// Validate collects results in a new list: exactly one entry when the map is null, none
        /// when it is assigned, and nothing from the base class.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SessionTimerProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SessionTimerProfileBindingMap' is required for ChildSessionTimerProfileBindingMap."));
            }
            return results;
        }
    }
}
