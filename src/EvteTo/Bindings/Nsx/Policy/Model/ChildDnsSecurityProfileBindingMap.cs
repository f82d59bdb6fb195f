/*
 * Holds one DnsSecurityProfileBindingMap inside a child policy resource, and its validation flags
 * the wrapper only when that binding map is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDnsSecurityProfileBindingMap, as Initialize-ChildDnsSecurityProfileBindingMap builds it.</summary>
    public class ChildDnsSecurityProfileBindingMap : ChildPolicyConfigResource
    {
        public DnsSecurityProfileBindingMap DnsSecurityProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DnsSecurityProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'DnsSecurityProfileBindingMap' is required for ChildDnsSecurityProfileBindingMap."));
            }
            // The list stays empty, never null, when DnsSecurityProfileBindingMap is set, and
            // holds one required-property result when it is null, so the count is zero or one.
            return results;
        }
    }
}
