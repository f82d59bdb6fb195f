/*
 * Selects a cluster for a health check by host switch id and external cluster id, with an optional
 * host group name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HealthCheckClusterScopeFilter, as Initialize-HealthCheckClusterScopeFilter builds it.</summary>
    public class HealthCheckClusterScopeFilter
    {
        public string HostSwitchId { get; set; }

        public string ClusterExternalId { get; set; }

        public string HostGroupName { get; set; }

        /// <summary>
        /// HostSwitchId and ClusterExternalId are required and HostGroupName is not. With both
        /// required ids missing, two messages come back in that order. With one missing, one
        /// message comes back. Non-null strings pass whatever their content.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HostSwitchId == null)
            {
                results.Add(new ValidationResult("Property 'HostSwitchId' is required for HealthCheckClusterScopeFilter."));
            }
            if (ClusterExternalId == null)
            {
                results.Add(new ValidationResult("Property 'ClusterExternalId' is required for HealthCheckClusterScopeFilter."));
            }
            return results;
        }
    }
}
