/*
 * Describes one BGP neighbor: its address and remote AS, timers, hop limit, route filter lists,
 * and nested BFD, local-AS and per-family filtering settings. Validate requires NeighborAddress
 * and RemoteAsNum and checks nothing else. It does not call the Validate methods of Bfd,
 * NeighborLocalAsConfig or the RouteFiltering entries, so problems in those nested objects do not
 * appear in its results.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpNeighborConfig, as Initialize-BgpNeighborConfig builds it.</summary>
    public class BgpNeighborConfig
    {
        public enum GracefulRestartModeEnum
        {
        }

        public BgpBfdConfig Bfd { get; set; }

        public List<string> OutRouteFilters { get; set; }

        public int? Revision { get; set; }

        public List<string> SourceAddresses { get; set; }

        public string ResourceType { get; set; }

        public bool? Enabled { get; set; }

        public BgpNeighborConfig.GracefulRestartModeEnum? GracefulRestartMode { get; set; }

        public int? KeepAliveTime { get; set; }

        public string Password { get; set; }

        public List<Tag> Tags { get; set; }

        public string Id { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public int? MaximumHopLimit { get; set; }

        public string NeighborAddress { get; set; }

        /// <summary>
        /// Kept as a string rather than a number, so Validate only tests for null and any text
        /// passes.
        /// </summary>
        public string RemoteAsNum { get; set; }

        public string DisplayName { get; set; }

        public bool? AllowAsIn { get; set; }

        public int? HoldDownTime { get; set; }

        public List<BgpRouteFiltering> RouteFiltering { get; set; }

        public SelfResourceLink Self { get; set; }

        public string Description { get; set; }

        public List<string> InRouteFilters { get; set; }

        public BgpNeighborLocalAsConfig NeighborLocalAsConfig { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // RemoteAsNum is checked before NeighborAddress, so when both are null the first
            // message names RemoteAsNum.
            if (RemoteAsNum == null)
            {
                results.Add(new ValidationResult("Property 'RemoteAsNum' is required for BgpNeighborConfig."));
            }
            if (NeighborAddress == null)
            {
                results.Add(new ValidationResult("Property 'NeighborAddress' is required for BgpNeighborConfig."));
            }
            return results;
        }
    }
}
