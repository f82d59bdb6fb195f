/*
 * Wraps a TlsPolicy as a child policy configuration resource, with Validate confirming the policy
 * has been supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTlsPolicy, as Initialize-ChildTlsPolicy builds it.</summary>
    public class ChildTlsPolicy : ChildPolicyConfigResource
    {
        public TlsPolicy TlsPolicy { get; set; }

        /// <summary>
        /// A null TlsPolicy yields a single required-property result, and a set one yields an empty
        /// list. The policy's own rules are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsPolicy == null)
            {
                results.Add(new ValidationResult("Property 'TlsPolicy' is required for ChildTlsPolicy."));
            }
            return results;
        }
    }
}
