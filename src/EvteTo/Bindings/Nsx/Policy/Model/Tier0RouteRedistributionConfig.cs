/*
 * Combines BGP and OSPF enable flags with a list of redistribution rules. Validate returns a new
 * empty list and does not run each rule's own required-field check.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0RouteRedistributionConfig, as Initialize-Tier0RouteRedistributionConfig builds it.</summary>
    public class Tier0RouteRedistributionConfig
    {
        public List<Tier0RouteRedistributionRule> RedistributionRules { get; set; }

        public bool? BgpEnabled { get; set; }

        public bool? OspfEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
