/*
 * Wraps one nullable ConnectivityScope value from a nested enum. The logical dropped and forwarded
 * observations use it for their source and destination.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowConnectivityPolicyInfo, as Initialize-PolicyTraceflowConnectivityPolicyInfo builds it.</summary>
    public class PolicyTraceflowConnectivityPolicyInfo
    {
        public enum ConnectivityScopeEnum
        {
        }

        public PolicyTraceflowConnectivityPolicyInfo.ConnectivityScopeEnum? ConnectivityScope { get; set; }

        /// <summary>
        /// Nothing is required, so a null scope still gives an empty result.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
