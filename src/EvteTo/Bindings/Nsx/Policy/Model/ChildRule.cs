/*
 * Wraps a Rule as a child policy config resource and requires that Rule to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRule, as Initialize-ChildRule builds it.</summary>
    public class ChildRule : ChildPolicyConfigResource
    {
        public Rule Rule { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Rule is reported; the Rule's own contents are not checked.
            if (Rule == null)
            {
                results.Add(new ValidationResult("Property 'Rule' is required for ChildRule."));
            }
            return results;
        }
    }
}
