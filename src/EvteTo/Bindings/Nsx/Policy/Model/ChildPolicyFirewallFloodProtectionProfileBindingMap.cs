/*
 * Puts one PolicyFirewallFloodProtectionProfileBindingMap inside a child config resource, where
 * Validate checks nothing beyond the presence of that binding map.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFirewallFloodProtectionProfileBindingMap, as Initialize-ChildPolicyFirewallFloodProtectionProfileBindingMap builds it.</summary>
    public class ChildPolicyFirewallFloodProtectionProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required by Validate, and any non-null instance passes whatever its contents.
        /// </summary>
        public PolicyFirewallFloodProtectionProfileBindingMap PolicyFirewallFloodProtectionProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null is the single failing case and gives a list with one message.
            if (PolicyFirewallFloodProtectionProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFirewallFloodProtectionProfileBindingMap' is required for ChildPolicyFirewallFloodProtectionProfileBindingMap."));
            }
            return results;
        }
    }
}
