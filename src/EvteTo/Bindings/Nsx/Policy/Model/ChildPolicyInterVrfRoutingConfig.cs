/*
 * Carries a PolicyInterVrfRoutingConfig in a child config resource, and validation confirms that
 * the wrapped config is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyInterVrfRoutingConfig, as Initialize-ChildPolicyInterVrfRoutingConfig builds it.</summary>
    public class ChildPolicyInterVrfRoutingConfig : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; any non-null value passes Validate.
        /// </summary>
        public PolicyInterVrfRoutingConfig PolicyInterVrfRoutingConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, which adds one message naming both the property and this class.
            if (PolicyInterVrfRoutingConfig == null)
            {
                results.Add(new ValidationResult("Property 'PolicyInterVrfRoutingConfig' is required for ChildPolicyInterVrfRoutingConfig."));
            }
            return results;
        }
    }
}
