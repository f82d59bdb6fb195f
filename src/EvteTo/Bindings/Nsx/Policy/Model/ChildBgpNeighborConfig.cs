/*
 * Wraps a single BgpNeighborConfig as a child policy resource, and its validation checks only that
 * this wrapped value has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildBgpNeighborConfig, as Initialize-ChildBgpNeighborConfig builds it.</summary>
    public class ChildBgpNeighborConfig : ChildPolicyConfigResource
    {
        public BgpNeighborConfig BgpNeighborConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BgpNeighborConfig == null)
            {
                results.Add(new ValidationResult("Property 'BgpNeighborConfig' is required for ChildBgpNeighborConfig."));
            }
            // A set BgpNeighborConfig gives an empty list, not null, so callers can test the
            // count; a missing one gives exactly one result.
            return results;
        }
    }
}
