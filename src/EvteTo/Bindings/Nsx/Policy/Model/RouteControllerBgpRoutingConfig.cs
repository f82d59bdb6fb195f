/*
 * Holds BGP routing settings for a route controller, including ECMP and multipath flags, graceful
 * restart, a local AS number and a convergence timer, and its Validate override requires
 * LocalAsNum.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteControllerBgpRoutingConfig, as Initialize-RouteControllerBgpRoutingConfig builds it.</summary>
    public class RouteControllerBgpRoutingConfig : Resource
    {
        public bool? Ecmp { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public BgpGracefulRestartConfig GracefulRestartConfig { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string LocalAsNum { get; set; }

        /// <summary>
        /// This is an unsigned long, so no negative value can be stored; null means unset and
        /// passes Validate.
        /// </summary>
        public ulong? PeerRouteConvergenceTimer { get; set; }

        public bool? MultipathRelax { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only LocalAsNum is required; GracefulRestartConfig and the Children items are not
            // validated here.
            if (LocalAsNum == null)
            {
                results.Add(new ValidationResult("Property 'LocalAsNum' is required for RouteControllerBgpRoutingConfig."));
            }
            return results;
        }
    }
}
