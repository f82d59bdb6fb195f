/*
 * Wraps one PortSecurityProfileBindingMap as a child config resource whose validation checks only
 * for its presence.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPortSecurityProfileBindingMap, as Initialize-ChildPortSecurityProfileBindingMap builds it.</summary>
    public class ChildPortSecurityProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value produces one error.
        /// </summary>
        public PortSecurityProfileBindingMap PortSecurityProfileBindingMap { get; set; }

        /// <summary>
        /// Returns a fresh list, empty when the map is set and otherwise holding one message that
        /// names it.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PortSecurityProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PortSecurityProfileBindingMap' is required for ChildPortSecurityProfileBindingMap."));
            }
            return results;
        }
    }
}
