/*
 * Carries the parameters of a gateway reallocation request, and its Validate reports a missing
 * gateway path as the sole error.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewayReallocationRequestParameters, as Initialize-GatewayReallocationRequestParameters builds it.</summary>
    public class GatewayReallocationRequestParameters
    {
        public int? NumberOfEdgeNodes { get; set; }

        public List<string> PreferredEdgePaths { get; set; }

        public string GatewayPath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null counts as missing, so an empty string passes. NumberOfEdgeNodes and
            // PreferredEdgePaths are never checked, so null or zero there is accepted.
            if (GatewayPath == null)
            {
                results.Add(new ValidationResult("Property 'GatewayPath' is required for GatewayReallocationRequestParameters."));
            }
            return results;
        }
    }
}
