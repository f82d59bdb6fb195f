/*
 * Wraps one PolicyServiceInstance as a child config resource whose Validate confirms that the
 * instance was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyServiceInstance, as Initialize-ChildPolicyServiceInstance builds it.</summary>
    public class ChildPolicyServiceInstance : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value gives one validation error.
        /// </summary>
        public PolicyServiceInstance PolicyServiceInstance { get; set; }

        /// <summary>
        /// Returns a new list on each call, empty on success, and the instance's own fields are not
        /// validated here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyServiceInstance == null)
            {
                results.Add(new ValidationResult("Property 'PolicyServiceInstance' is required for ChildPolicyServiceInstance."));
            }
            return results;
        }
    }
}
