/*
 * Pairs an L2BridgeEndpointProfile with the inherited ChildPolicyConfigResource fields, and
 * Validate reports when that profile was left null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL2BridgeEndpointProfile, as Initialize-ChildL2BridgeEndpointProfile builds it.</summary>
    public class ChildL2BridgeEndpointProfile : ChildPolicyConfigResource
    {
        public L2BridgeEndpointProfile L2BridgeEndpointProfile { get; set; }

        /// <summary>
        /// Only a null test runs here, so a present profile passes regardless of its contents; the
        /// list then stays empty, and otherwise holds one entry.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L2BridgeEndpointProfile == null)
            {
                results.Add(new ValidationResult("Property 'L2BridgeEndpointProfile' is required for ChildL2BridgeEndpointProfile."));
            }
            return results;
        }
    }
}
