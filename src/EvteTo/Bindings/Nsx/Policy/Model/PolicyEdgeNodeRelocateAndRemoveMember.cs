/*
 * Holds a single path to a policy edge node, which Validate treats as required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeNodeRelocateAndRemoveMember, as Initialize-PolicyEdgeNodeRelocateAndRemoveMember builds it.</summary>
    public class PolicyEdgeNodeRelocateAndRemoveMember
    {
        public string PolicyEdgeNodePath { get; set; }

        /// <summary>
        /// Adds one message when PolicyEdgeNodePath is null. Any other string passes, including an
        /// empty one, and the path is not resolved.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyEdgeNodePath == null)
            {
                results.Add(new ValidationResult("Property 'PolicyEdgeNodePath' is required for PolicyEdgeNodeRelocateAndRemoveMember."));
            }
            return results;
        }
    }
}
