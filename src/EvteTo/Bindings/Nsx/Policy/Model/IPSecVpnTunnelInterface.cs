/*
 * Describes an IPsec VPN tunnel interface by its list of IP subnets, with naming, tag and revision
 * fields, and requires that list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnTunnelInterface, as Initialize-IPSecVpnTunnelInterface builds it.</summary>
    public class IPSecVpnTunnelInterface : Resource
    {
        public string Description { get; set; }

        public List<TunnelInterfaceIPSubnet> IpSubnets { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Only a null list fails; an empty list passes and the subnets inside are not validated,
        /// so a missing list yields exactly one message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpSubnets == null)
            {
                results.Add(new ValidationResult("Property 'IpSubnets' is required for IPSecVpnTunnelInterface."));
            }
            return results;
        }
    }
}
