/*
 * Wraps one PolicyTier1MulticastConfig as a child config resource, and Validate checks only that
 * this config is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyTier1MulticastConfig, as Initialize-ChildPolicyTier1MulticastConfig builds it.</summary>
    public class ChildPolicyTier1MulticastConfig : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value yields one error from Validate.
        /// </summary>
        public PolicyTier1MulticastConfig PolicyTier1MulticastConfig { get; set; }

        /// <summary>
        /// Returns zero messages when the config is set and one when it is null, and nested values
        /// are not inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyTier1MulticastConfig == null)
            {
                results.Add(new ValidationResult("Property 'PolicyTier1MulticastConfig' is required for ChildPolicyTier1MulticastConfig."));
            }
            return results;
        }
    }
}
