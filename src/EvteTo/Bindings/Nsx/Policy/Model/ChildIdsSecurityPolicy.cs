/*
 * Wraps one IdsSecurityPolicy as a child policy config resource whose validation only confirms
 * that the payload is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsSecurityPolicy, as Initialize-ChildIdsSecurityPolicy builds it.</summary>
    public class ChildIdsSecurityPolicy : ChildPolicyConfigResource
    {
        public IdsSecurityPolicy IdsSecurityPolicy { get; set; }

        /// <summary>
        /// The result comes from this null check alone because base.Validate is not called. A set
        /// policy yields an empty list and a null one yields one error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsSecurityPolicy == null)
            {
                results.Add(new ValidationResult("Property 'IdsSecurityPolicy' is required for ChildIdsSecurityPolicy."));
            }
            return results;
        }
    }
}
