/*
 * Carries one PolicyEdgeNode inside the child-resource envelope and requires it through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyEdgeNode, as Initialize-ChildPolicyEdgeNode builds it.</summary>
    public class ChildPolicyEdgeNode : ChildPolicyConfigResource
    {
        public PolicyEdgeNode PolicyEdgeNode { get; set; }

        /// <summary>
        /// Only the null test runs; a missing node yields one result and a set node an empty list,
        /// whatever its own fields hold.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyEdgeNode == null)
            {
                results.Add(new ValidationResult("Property 'PolicyEdgeNode' is required for ChildPolicyEdgeNode."));
            }
            return results;
        }
    }
}
