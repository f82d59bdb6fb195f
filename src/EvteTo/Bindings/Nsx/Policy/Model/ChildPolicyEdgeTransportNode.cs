/*
 * Wraps one PolicyEdgeTransportNode with the inherited child-resource fields, and Validate checks
 * only that it is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyEdgeTransportNode, as Initialize-ChildPolicyEdgeTransportNode builds it.</summary>
    public class ChildPolicyEdgeTransportNode : ChildPolicyConfigResource
    {
        public PolicyEdgeTransportNode PolicyEdgeTransportNode { get; set; }

        /// <summary>
        /// Returns an empty list for a set transport node and one required-property result for a
        /// null one; the base method is replaced, and inherited fields go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyEdgeTransportNode == null)
            {
                results.Add(new ValidationResult("Property 'PolicyEdgeTransportNode' is required for ChildPolicyEdgeTransportNode."));
            }
            return results;
        }
    }
}
