/*
 * Describes a VXLAN connection with an L3Vni value, a route controller path, route targets, a
 * route distinguisher, a direct path flag and a connectivity type. Validate runs four independent
 * null checks in field order and returns one result per missing value. It does not call Validate
 * on the route targets.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DistributedVxlanConnection, as Initialize-DistributedVxlanConnection builds it.</summary>
    public class DistributedVxlanConnection
    {
        /// <summary>
        /// Declares no named values, so ConnectivityType is either null or a value cast from an
        /// integer.
        /// </summary>
        public enum ConnectivityTypeEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public int? L3Vni { get; set; }

        public string RouteControllerPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<VrfRouteTargets> RouteTargets { get; set; }

        public List<Tag> Tags { get; set; }

        public string RouteDistinguisher { get; set; }

        public bool? DirectPath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public DistributedVxlanConnection.ConnectivityTypeEnum? ConnectivityType { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // L3Vni is a nullable int, so 0 passes and only null fails.
            if (L3Vni == null)
            {
                results.Add(new ValidationResult("Property 'L3Vni' is required for DistributedVxlanConnection."));
            }
            if (RouteControllerPath == null)
            {
                results.Add(new ValidationResult("Property 'RouteControllerPath' is required for DistributedVxlanConnection."));
            }
            // An empty RouteTargets list passes. For example, a connection with only L3Vni set
            // yields three results, for RouteControllerPath, RouteTargets and RouteDistinguisher.
            if (RouteTargets == null)
            {
                results.Add(new ValidationResult("Property 'RouteTargets' is required for DistributedVxlanConnection."));
            }
            if (RouteDistinguisher == null)
            {
                results.Add(new ValidationResult("Property 'RouteDistinguisher' is required for DistributedVxlanConnection."));
            }
            return results;
        }
    }
}
