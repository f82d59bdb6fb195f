/*
 * Wraps one TlsRule as a child policy configuration resource, with a Validate check that the rule
 * is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTlsRule, as Initialize-ChildTlsRule builds it.</summary>
    public class ChildTlsRule : ChildPolicyConfigResource
    {
        public TlsRule TlsRule { get; set; }

        /// <summary>
        /// Gives a single required-property result when TlsRule is null and an empty list
        /// otherwise. The rule's own fields are not validated by this override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TlsRule == null)
            {
                results.Add(new ValidationResult("Property 'TlsRule' is required for ChildTlsRule."));
            }
            return results;
        }
    }
}
