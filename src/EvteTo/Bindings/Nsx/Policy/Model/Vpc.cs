/*
 * Describes a VPC with its addressing blocks, gateway, DHCP, subnet profiles and load balancer
 * endpoint on top of Resource. Validate requires only IpAddressType, leaving every other setting
 * optional, including the nested objects, which it does not validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Vpc, as Initialize-Vpc builds it.</summary>
    public class Vpc : Resource
    {
        public enum IpAddressTypeEnum
        {
        }

        public string Description { get; set; }

        public string Id { get; set; }

        public string ShortId { get; set; }

        public string DefaultGatewayPath { get; set; }

        public List<string> PrivateIps { get; set; }

        public int? Revision { get; set; }

        public DhcpConfig DhcpConfig { get; set; }

        public List<SiteInfo> SiteInfos { get; set; }

        public LoadBalancerVPCEndpoint LoadBalancerVpcEndpoint { get; set; }

        public SubnetProfiles SubnetProfiles { get; set; }

        public bool? ActivateDefaultDfwRules { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Nullable so that an unset value reads as null, which is the one condition Validate
        /// reports.
        /// </summary>
        public Vpc.IpAddressTypeEnum? IpAddressType { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Block lists are held as plain strings, and their format is not checked here.
        /// </summary>
        public List<string> PrivateIpv4Blocks { get; set; }

        public List<string> Limits { get; set; }

        public string VpcServiceProfile { get; set; }

        public ServiceGateway ServiceGateway { get; set; }

        public List<string> ExternalIpv4Blocks { get; set; }

        public List<string> Ipv6ProfilePaths { get; set; }

        /// <summary>
        /// The override does not call the base Validate, so at most one message comes back.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddressType == null)
            {
                results.Add(new ValidationResult("Property 'IpAddressType' is required for Vpc."));
            }
            return results;
        }
    }
}
