/*
 * Describes a DHCPv6 static binding for one MAC address, with optional IP addresses, DNS
 * nameservers, domain names, SNTP servers, and preferred and lease times. Validate requires only
 * MacAddress and does not call base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpV6StaticBindingConfig, as Initialize-DhcpV6StaticBindingConfig builds it.</summary>
    public class DhcpV6StaticBindingConfig : Resource
    {
        public string Description { get; set; }

        public long? PreferredTime { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> DnsNameservers { get; set; }

        public string ResourceType { get; set; }

        public string MacAddress { get; set; }

        public List<string> DomainNames { get; set; }

        public List<string> SntpServers { get; set; }

        /// <summary>
        /// A list, unlike the single IpAddress of the v4 binding. It is not required, so null
        /// passes validation.
        /// </summary>
        public List<string> IpAddresses { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public long? LeaseTime { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty string is non-null, so it passes.
            if (MacAddress == null)
            {
                results.Add(new ValidationResult("Property 'MacAddress' is required for DhcpV6StaticBindingConfig."));
            }
            return results;
        }
    }
}
