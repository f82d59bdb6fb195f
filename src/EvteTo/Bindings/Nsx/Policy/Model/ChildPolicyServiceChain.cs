/*
 * Holds a PolicyServiceChain as a child config resource, with validation limited to a presence
 * check.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyServiceChain, as Initialize-ChildPolicyServiceChain builds it.</summary>
    public class ChildPolicyServiceChain : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate flags it when it is null.
        /// </summary>
        public PolicyServiceChain PolicyServiceChain { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null value adds one message naming the property, while a set chain leaves the list
            // empty.
            if (PolicyServiceChain == null)
            {
                results.Add(new ValidationResult("Property 'PolicyServiceChain' is required for ChildPolicyServiceChain."));
            }
            return results;
        }
    }
}
