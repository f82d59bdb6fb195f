/*
 * Carries one PolicyDnsForwarder inside the child-resource envelope inherited from
 * ChildPolicyConfigResource, requiring it via Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyDnsForwarder, as Initialize-ChildPolicyDnsForwarder builds it.</summary>
    public class ChildPolicyDnsForwarder : ChildPolicyConfigResource
    {
        public PolicyDnsForwarder PolicyDnsForwarder { get; set; }

        /// <summary>
        /// Runs only a null test: a missing forwarder adds exactly one result, and a present one
        /// returns an empty list regardless of its settings.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyDnsForwarder == null)
            {
                results.Add(new ValidationResult("Property 'PolicyDnsForwarder' is required for ChildPolicyDnsForwarder."));
            }
            return results;
        }
    }
}
