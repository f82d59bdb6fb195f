/*
 * Holds a single SessionPath. Validate returns one message when it is null and an empty list for
 * any other string, since the path itself is not inspected.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyLiveTraceIpsecVpnConfig, as Initialize-PolicyLiveTraceIpsecVpnConfig builds it.</summary>
    public class PolicyLiveTraceIpsecVpnConfig
    {
        public string SessionPath { get; set; }

        /// <summary>
        /// Builds a new list on each call.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SessionPath == null)
            {
                results.Add(new ValidationResult("Property 'SessionPath' is required for PolicyLiveTraceIpsecVpnConfig."));
            }
            return results;
        }
    }
}
