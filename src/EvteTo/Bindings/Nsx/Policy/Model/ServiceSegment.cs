/*
 * Service segment resource that points to a transport zone and may list further paths. Validate
 * reports a missing transport zone path and nothing else.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ServiceSegment, as Initialize-ServiceSegment builds it.</summary>
    public class ServiceSegment : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Optional: Validate never reads this property, so a null list and an empty list both
        /// pass.
        /// </summary>
        public List<string> LrPaths { get; set; }

        public string TransportZonePath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null path produces the only message this method can return. Any non-null string
            // passes, including an empty one.
            if (TransportZonePath == null)
            {
                results.Add(new ValidationResult("Property 'TransportZonePath' is required for ServiceSegment."));
            }
            return results;
        }
    }
}
