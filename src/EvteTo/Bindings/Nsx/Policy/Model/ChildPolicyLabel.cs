/*
 * Wraps one PolicyLabel as a child config resource and reports, on validation, whether it was
 * supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyLabel, as Initialize-ChildPolicyLabel builds it.</summary>
    public class ChildPolicyLabel : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; null is the sole failing case.
        /// </summary>
        public PolicyLabel PolicyLabel { get; set; }

        /// <summary>
        /// The result holds zero or one message and is built fresh on each call.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyLabel == null)
            {
                results.Add(new ValidationResult("Property 'PolicyLabel' is required for ChildPolicyLabel."));
            }
            return results;
        }
    }
}
