/*
 * Pairs the path of a policy edge node with the path of an edge transport node, and Validate
 * requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeNodeReplaceMember, as Initialize-PolicyEdgeNodeReplaceMember builds it.</summary>
    public class PolicyEdgeNodeReplaceMember
    {
        public string PolicyEdgeNodePath { get; set; }

        public string EdgeTransportNodePath { get; set; }

        /// <summary>
        /// Checks PolicyEdgeNodePath and then EdgeTransportNodePath and adds a message for each
        /// null one. With both null the list holds two messages in that order, and empty strings
        /// pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyEdgeNodePath == null)
            {
                results.Add(new ValidationResult("Property 'PolicyEdgeNodePath' is required for PolicyEdgeNodeReplaceMember."));
            }
            if (EdgeTransportNodePath == null)
            {
                results.Add(new ValidationResult("Property 'EdgeTransportNodePath' is required for PolicyEdgeNodeReplaceMember."));
            }
            return results;
        }
    }
}
