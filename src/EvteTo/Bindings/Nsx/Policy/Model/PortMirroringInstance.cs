/*
 * Represents a port mirroring instance: a destination group, a direction, a snap length and the
 * common resource fields. Validate requires only DestinationGroup.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PortMirroringInstance, as Initialize-PortMirroringInstance builds it.</summary>
    public class PortMirroringInstance : Resource
    {
        public enum DirectionEnum
        {
        }

        public string Description { get; set; }

        /// <summary>
        /// Nullable and unchecked, so zero, negative and unset lengths all pass validation.
        /// </summary>
        public int? SnapLength { get; set; }

        public PortMirroringInstance.DirectionEnum? Direction { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string DestinationGroup { get; set; }

        /// <summary>
        /// Overrides the Resource version without calling it.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty string counts as set, and the group path is not resolved or checked for its
            // form.
            if (DestinationGroup == null)
            {
                results.Add(new ValidationResult("Property 'DestinationGroup' is required for PortMirroringInstance."));
            }
            return results;
        }
    }
}
