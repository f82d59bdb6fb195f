/*
 * Wraps a PolicyMulticastConfig as a child config resource whose Validate checks presence only.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyMulticastConfig, as Initialize-ChildPolicyMulticastConfig builds it.</summary>
    public class ChildPolicyMulticastConfig : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; leaving it null yields a validation error.
        /// </summary>
        public PolicyMulticastConfig PolicyMulticastConfig { get; set; }

        /// <summary>
        /// Produces an empty list when the config is set, and otherwise one message naming
        /// PolicyMulticastConfig and this class.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyMulticastConfig == null)
            {
                results.Add(new ValidationResult("Property 'PolicyMulticastConfig' is required for ChildPolicyMulticastConfig."));
            }
            return results;
        }
    }
}
