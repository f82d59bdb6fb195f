/*
 * Models an IPsec VPN rule that matches source and destination subnets, with a sequence number and
 * flags for logging and enabling. Validate requires nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnRule, as Initialize-IPSecVpnRule builds it.</summary>
    public class IPSecVpnRule : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Each entry is an IPSecVpnSubnet, but the rule's Validate does not call their Validate,
        /// so a null Subnet inside an entry goes unreported here.
        /// </summary>
        public List<IPSecVpnSubnet> Destinations { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Unsigned, so a negative sequence number cannot be stored; null means none was given.
        /// </summary>
        public uint? SequenceNumber { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Logged { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public List<IPSecVpnSubnet> Sources { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
