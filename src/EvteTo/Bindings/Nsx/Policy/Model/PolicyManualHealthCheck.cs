/*
 * Describes a manual health check with a transport zone path, a cluster scope filter, a VLAN spec
 * and descriptive fields. It does not derive from Resource, and its Validate is virtual rather
 * than an override. Only Vlans is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyManualHealthCheck, as Initialize-PolicyManualHealthCheck builds it.</summary>
    public class PolicyManualHealthCheck
    {
        public string Description { get; set; }

        public bool? IsTransient { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string TransportZonePath { get; set; }

        public string ResourceType { get; set; }

        public HealthCheckClusterScopeFilter ClusterScopeFilter { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// The only required property. Null adds one message, while a non-null value passes without
        /// its own contents being checked.
        /// </summary>
        public HealthCheckSpecVlans Vlans { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Vlans == null)
            {
                results.Add(new ValidationResult("Property 'Vlans' is required for PolicyManualHealthCheck."));
            }
            return results;
        }
    }
}
