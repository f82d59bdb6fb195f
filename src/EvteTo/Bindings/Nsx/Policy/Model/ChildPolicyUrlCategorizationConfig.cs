/*
 * Wraps one PolicyUrlCategorizationConfig as a child config resource whose validation checks only
 * that the config was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyUrlCategorizationConfig, as Initialize-ChildPolicyUrlCategorizationConfig builds it.</summary>
    public class ChildPolicyUrlCategorizationConfig : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value leads to one validation error.
        /// </summary>
        public PolicyUrlCategorizationConfig PolicyUrlCategorizationConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The null test is the one rule, so a set config returns an empty list.
            if (PolicyUrlCategorizationConfig == null)
            {
                results.Add(new ValidationResult("Property 'PolicyUrlCategorizationConfig' is required for ChildPolicyUrlCategorizationConfig."));
            }
            return results;
        }
    }
}
