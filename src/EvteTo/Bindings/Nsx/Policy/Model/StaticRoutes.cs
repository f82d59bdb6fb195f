/*
 * Describes a static route: a destination network, its list of next hops, and resource metadata.
 * When they are null, Validate reports NextHops first, then Network.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticRoutes, as Initialize-StaticRoutes builds it.</summary>
    public class StaticRoutes : Resource
    {
        public string Description { get; set; }

        public List<RouterNexthop> NextHops { get; set; }

        public string Network { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// EnabledOnSecondary is nullable, so an unset flag stays distinct from false. Validate
        /// does not check it.
        /// </summary>
        public bool? EnabledOnSecondary { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty NextHops list is not null and passes. The hops are not validated here, and
            // Network is not parsed.
            if (NextHops == null)
            {
                results.Add(new ValidationResult("Property 'NextHops' is required for StaticRoutes."));
            }
            if (Network == null)
            {
                results.Add(new ValidationResult("Property 'Network' is required for StaticRoutes."));
            }
            return results;
        }
    }
}
