/*
 * Extends Resource to describe locale services: edge cluster and preferred edge paths, HA VIP
 * configs, a BFD profile path and route redistribution settings, plus common resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LocaleServices, as Initialize-LocaleServices builds it.</summary>
    public class LocaleServices : Resource
    {
        public enum RouteRedistributionTypesEnum
        {
        }

        public string Description { get; set; }

        public List<Tier0HaVipConfig> HaVipConfigs { get; set; }

        public string BfdProfilePath { get; set; }

        public string EdgeClusterPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<string> PreferredEdgePaths { get; set; }

        public List<Tag> Tags { get; set; }

        public Tier0RouteRedistributionConfig RouteRedistributionConfig { get; set; }

        public List<LocaleServices.RouteRedistributionTypesEnum> RouteRedistributionTypes { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Overrides the Resource Validate without calling the base implementation, so the result
        /// is always empty. No property is required, and the nested HA VIP and route redistribution
        /// objects are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
