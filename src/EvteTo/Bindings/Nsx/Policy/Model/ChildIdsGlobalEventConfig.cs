/*
 * Holds one IdsGlobalEventConfig as a child policy config resource whose only validation rule is
 * that the payload exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsGlobalEventConfig, as Initialize-ChildIdsGlobalEventConfig builds it.</summary>
    public class ChildIdsGlobalEventConfig : ChildPolicyConfigResource
    {
        public IdsGlobalEventConfig IdsGlobalEventConfig { get; set; }

        /// <summary>
        /// Returns a new list per call and does not call base.Validate. IdsGlobalEventConfig set
        /// yields zero results, and null yields one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsGlobalEventConfig == null)
            {
                results.Add(new ValidationResult("Property 'IdsGlobalEventConfig' is required for ChildIdsGlobalEventConfig."));
            }
            return results;
        }
    }
}
