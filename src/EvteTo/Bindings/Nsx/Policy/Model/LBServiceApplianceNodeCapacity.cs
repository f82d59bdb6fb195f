/*
 * Capacity entry naming a resource type and a node path; Validate reports each of the two that is
 * null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServiceApplianceNodeCapacity, as Initialize-LBServiceApplianceNodeCapacity builds it.</summary>
    public class LBServiceApplianceNodeCapacity
    {
        public string ResourceType { get; set; }

        public string NodePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Checks run in field order, so with both fields unset the list holds the ResourceType
            // message first, then the NodePath one.
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails; an empty string passes.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBServiceApplianceNodeCapacity."));
            }
            if (NodePath == null)
            {
                results.Add(new ValidationResult("Property 'NodePath' is required for LBServiceApplianceNodeCapacity."));
            }
            return results;
        }
    }
}
