/*
 * Wraps one PolicyDnsForwarderZone with the inherited child-resource fields, and Validate reports
 * when that zone is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyDnsForwarderZone, as Initialize-ChildPolicyDnsForwarderZone builds it.</summary>
    public class ChildPolicyDnsForwarderZone : ChildPolicyConfigResource
    {
        public PolicyDnsForwarderZone PolicyDnsForwarderZone { get; set; }

        /// <summary>
        /// Replaces the base method without calling it; the list is empty for a set zone and
        /// carries a single required-property result for a null one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyDnsForwarderZone == null)
            {
                results.Add(new ValidationResult("Property 'PolicyDnsForwarderZone' is required for ChildPolicyDnsForwarderZone."));
            }
            return results;
        }
    }
}
