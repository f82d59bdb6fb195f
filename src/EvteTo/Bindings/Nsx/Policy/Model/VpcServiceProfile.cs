/*
 * Describes a VPC service profile that refers to security, discovery, QoS and spoof guard profiles
 * by string, and holds a nested DHCP configuration. Validate requires only that DHCP
 * configuration.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcServiceProfile, as Initialize-VpcServiceProfile builds it.</summary>
    public class VpcServiceProfile : Resource
    {
        public string Description { get; set; }

        public string SecurityProfile { get; set; }

        public string IpDiscoveryProfile { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string QosProfile { get; set; }

        public string ResourceType { get; set; }

        public VpcProfileDhcpConfig DhcpConfig { get; set; }

        public string MacDiscoveryProfile { get; set; }

        public int? Revision { get; set; }

        public string SpoofGuardProfile { get; set; }

        /// <summary>
        /// Held as plain strings, and Validate does not check their CIDR format.
        /// </summary>
        public List<string> ServiceSubnetCidrs { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the reference is tested. VpcProfileDhcpConfig accepts any content, so an
            // instance whose nested DHCP settings are all null still passes.
            if (DhcpConfig == null)
            {
                results.Add(new ValidationResult("Property 'DhcpConfig' is required for VpcServiceProfile."));
            }
            return results;
        }
    }
}
