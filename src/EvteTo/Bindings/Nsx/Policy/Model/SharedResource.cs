/*
 * Holds a shared resource: descriptive fields, tags, child resources, an optional permission value
 * and the list of resource objects being shared. Validate requires only ResourceObjects.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SharedResource, as Initialize-SharedResource builds it.</summary>
    public class SharedResource
    {
        public enum WithPermissionEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Nullable and unchecked by Validate, so omitting it is accepted.
        /// </summary>
        public SharedResource.WithPermissionEnum? WithPermission { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public List<ResourceObject> ResourceObjects { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Only null ResourceObjects fails. An empty list passes, and no element's own Validate is
        /// called, so invalid entries inside the list are not reported here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceObjects == null)
            {
                results.Add(new ValidationResult("Property 'ResourceObjects' is required for SharedResource."));
            }
            return results;
        }
    }
}
