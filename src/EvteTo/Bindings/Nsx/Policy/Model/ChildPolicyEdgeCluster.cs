/*
 * Holds one PolicyEdgeCluster in the child-resource envelope, and Validate requires it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyEdgeCluster, as Initialize-ChildPolicyEdgeCluster builds it.</summary>
    public class ChildPolicyEdgeCluster : ChildPolicyConfigResource
    {
        public PolicyEdgeCluster PolicyEdgeCluster { get; set; }

        /// <summary>
        /// A null cluster gives one result and a set one an empty list; neither the cluster's
        /// contents nor the inherited fields are checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyEdgeCluster == null)
            {
                results.Add(new ValidationResult("Property 'PolicyEdgeCluster' is required for ChildPolicyEdgeCluster."));
            }
            return results;
        }
    }
}
