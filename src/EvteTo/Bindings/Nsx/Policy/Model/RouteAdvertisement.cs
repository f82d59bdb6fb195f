/*
 * Holds route advertisement settings with child resources and tags, and Validate requires the
 * nullable DisableVpcRouteAdvertisement flag to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteAdvertisement, as Initialize-RouteAdvertisement builds it.</summary>
    public class RouteAdvertisement
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public bool? DisableVpcRouteAdvertisement { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The test is on null, not on the value: false passes just as true does, and only an
            // unset flag adds a result, so a freshly constructed instance yields exactly one.
            if (DisableVpcRouteAdvertisement == null)
            {
                results.Add(new ValidationResult("Property 'DisableVpcRouteAdvertisement' is required for RouteAdvertisement."));
            }
            return results;
        }
    }
}
