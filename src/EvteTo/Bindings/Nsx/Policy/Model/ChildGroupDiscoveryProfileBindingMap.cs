/*
 * Carries one GroupDiscoveryProfileBindingMap as a child policy config resource and, on
 * validation, reports whether that required payload was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGroupDiscoveryProfileBindingMap, as Initialize-ChildGroupDiscoveryProfileBindingMap builds it.</summary>
    public class ChildGroupDiscoveryProfileBindingMap : ChildPolicyConfigResource
    {
        public GroupDiscoveryProfileBindingMap GroupDiscoveryProfileBindingMap { get; set; }

        /// <summary>
        /// Builds a fresh result list each call without calling base.Validate. The list comes back
        /// empty when GroupDiscoveryProfileBindingMap is set and holds one error when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GroupDiscoveryProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'GroupDiscoveryProfileBindingMap' is required for ChildGroupDiscoveryProfileBindingMap."));
            }
            return results;
        }
    }
}
