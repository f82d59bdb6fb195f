/*
 * Describes a forwarder zone by its domain names, its upstream servers and an optional source IP,
 * plus the common resource fields. Validate requires the upstream server list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyDnsForwarderZone, as Initialize-PolicyDnsForwarderZone builds it.</summary>
    public class PolicyDnsForwarderZone
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Server entries are stored as given. Validate requires the list to exist but not to hold
        /// any entries.
        /// </summary>
        public List<string> UpstreamServers { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string SourceIp { get; set; }

        public int? Revision { get; set; }

        public List<string> DnsDomainNames { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Adds one message when UpstreamServers is null; DnsDomainNames and SourceIp may stay
        /// null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (UpstreamServers == null)
            {
                results.Add(new ValidationResult("Property 'UpstreamServers' is required for PolicyDnsForwarderZone."));
            }
            return results;
        }
    }
}
