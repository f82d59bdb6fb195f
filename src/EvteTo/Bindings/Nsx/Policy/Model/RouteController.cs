/*
 * Extends Resource with an HA mode, the common display, tag and revision fields, and an appliance
 * cluster path, and its Validate override requires that path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteController, as Initialize-RouteController builds it.</summary>
    public class RouteController : Resource
    {
        public enum HaModeEnum
        {
        }

        public string Description { get; set; }

        public RouteController.HaModeEnum? HaMode { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string VirtualNetworkApplianceClusterPath { get; set; }

        /// <summary>
        /// This replaces Resource.Validate, which returns an empty list, so the result holds at
        /// most one entry; HaMode and the Children items are not checked, and an empty path string
        /// passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VirtualNetworkApplianceClusterPath == null)
            {
                results.Add(new ValidationResult("Property 'VirtualNetworkApplianceClusterPath' is required for RouteController."));
            }
            return results;
        }
    }
}
