/*
 * Names the edge preferred as active and an optional enforcement point for a failover request.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewayFailoverRequestParameters, as Initialize-GatewayFailoverRequestParameters builds it.</summary>
    public class GatewayFailoverRequestParameters
    {
        public string PreferredActiveEdgePath { get; set; }

        public string EnforcementPointPath { get; set; }

        /// <summary>
        /// Only PreferredActiveEdgePath is required: with it set and EnforcementPointPath null the
        /// list is empty, and with it null there is exactly one message.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PreferredActiveEdgePath == null)
            {
                results.Add(new ValidationResult("Property 'PreferredActiveEdgePath' is required for GatewayFailoverRequestParameters."));
            }
            return results;
        }
    }
}
