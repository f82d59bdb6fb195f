/*
 * Wraps one OspfRoutingConfig with the child-resource fields inherited from
 * ChildPolicyConfigResource, and Validate flags it when missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOspfRoutingConfig, as Initialize-ChildOspfRoutingConfig builds it.</summary>
    public class ChildOspfRoutingConfig : ChildPolicyConfigResource
    {
        public OspfRoutingConfig OspfRoutingConfig { get; set; }

        /// <summary>
        /// Replaces the base method without calling it; a null config yields exactly one result and
        /// a set one an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OspfRoutingConfig == null)
            {
                results.Add(new ValidationResult("Property 'OspfRoutingConfig' is required for ChildOspfRoutingConfig."));
            }
            return results;
        }
    }
}
