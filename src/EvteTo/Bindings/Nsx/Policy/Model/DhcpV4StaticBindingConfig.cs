/*
 * Describes a DHCPv4 static binding that ties a MAC address to an IP address, with an optional
 * gateway, host name, lease time and DHCP options. Validate checks the two required strings in
 * order and adds one result for each that is null, without calling base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpV4StaticBindingConfig, as Initialize-DhcpV4StaticBindingConfig builds it.</summary>
    public class DhcpV4StaticBindingConfig : Resource
    {
        public string GatewayAddress { get; set; }

        public DhcpV4Options Options { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string HostName { get; set; }

        public string ResourceType { get; set; }

        public string MacAddress { get; set; }

        public int? Revision { get; set; }

        public string IpAddress { get; set; }

        public string Id { get; set; }

        public long? LeaseTime { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails: an empty or malformed MAC string passes, because no format is
            // checked.
            if (MacAddress == null)
            {
                results.Add(new ValidationResult("Property 'MacAddress' is required for DhcpV4StaticBindingConfig."));
            }
            // The two checks run independently, so a binding missing both values yields two
            // results, with MacAddress first.
            if (IpAddress == null)
            {
                results.Add(new ValidationResult("Property 'IpAddress' is required for DhcpV4StaticBindingConfig."));
            }
            return results;
        }
    }
}
