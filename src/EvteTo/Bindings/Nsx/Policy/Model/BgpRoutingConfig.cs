/*
 * Describes a BGP routing setup: local AS, ECMP and multipath flags, admin distances, graceful
 * restart settings and route aggregations, plus the shared naming and revision fields. Validate
 * returns an empty list without calling Validate on GracefulRestartConfig or on any
 * RouteAggregationEntry, so nested objects go unchecked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpRoutingConfig, as Initialize-BgpRoutingConfig builds it.</summary>
    public class BgpRoutingConfig
    {
        public bool? Ecmp { get; set; }

        public string LocalAsNum { get; set; }

        public int? Revision { get; set; }

        public bool? InterSrIbgp { get; set; }

        public string ResourceType { get; set; }

        public bool? Enabled { get; set; }

        public BgpGracefulRestartConfig GracefulRestartConfig { get; set; }

        public bool? MultipathRelax { get; set; }

        public List<Tag> Tags { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// The admin distances are plain nullable ints, with null meaning unset; nothing here
        /// limits their range.
        /// </summary>
        public int? EbgpAdminDistance { get; set; }

        public int? IbgpAdminDistance { get; set; }

        public SelfResourceLink Self { get; set; }

        public string Description { get; set; }

        public List<RouteAggregationEntry> RouteAggregations { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
