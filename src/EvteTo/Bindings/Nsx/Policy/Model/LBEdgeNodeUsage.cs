/*
 * Names an edge node by path together with a resource-type string, and requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBEdgeNodeUsage, as Initialize-LBEdgeNodeUsage builds it.</summary>
    public class LBEdgeNodeUsage
    {
        public string ResourceType { get; set; }

        public string NodePath { get; set; }

        /// <summary>
        /// Adds a result for a null ResourceType and then for a null NodePath, so the list has
        /// zero, one or two entries in that order. Contents are not inspected.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBEdgeNodeUsage."));
            }
            if (NodePath == null)
            {
                results.Add(new ValidationResult("Property 'NodePath' is required for LBEdgeNodeUsage."));
            }
            return results;
        }
    }
}
