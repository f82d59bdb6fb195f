/*
 * Names one cluster member by Id and by the path of its edge transport node; only the path is
 * required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeClusterMember, as Initialize-PolicyEdgeClusterMember builds it.</summary>
    public class PolicyEdgeClusterMember
    {
        public string Id { get; set; }

        public string EdgeTransportNodePath { get; set; }

        /// <summary>
        /// Adds one message when EdgeTransportNodePath is null. Id may stay null, and an empty path
        /// string passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EdgeTransportNodePath == null)
            {
                results.Add(new ValidationResult("Property 'EdgeTransportNodePath' is required for PolicyEdgeClusterMember."));
            }
            return results;
        }
    }
}
