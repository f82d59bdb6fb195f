/*
 * Wraps a single BgpRoutingConfig as a child policy resource, and its validation checks only that
 * this wrapped value has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildBgpRoutingConfig, as Initialize-ChildBgpRoutingConfig builds it.</summary>
    public class ChildBgpRoutingConfig : ChildPolicyConfigResource
    {
        public BgpRoutingConfig BgpRoutingConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BgpRoutingConfig == null)
            {
                results.Add(new ValidationResult("Property 'BgpRoutingConfig' is required for ChildBgpRoutingConfig."));
            }
            // The list is empty when BgpRoutingConfig is set, and holds exactly one result when it
            // is null, so its count is never above one.
            return results;
        }
    }
}
