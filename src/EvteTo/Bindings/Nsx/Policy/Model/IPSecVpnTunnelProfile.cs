/*
 * Describes an IPsec tunnel profile: Diffie-Hellman groups, digest and encryption algorithm lists,
 * a DF policy, a perfect forward secrecy flag and an SA lifetime, with naming, tag and revision
 * fields. Validate requires nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnTunnelProfile, as Initialize-IPSecVpnTunnelProfile builds it.</summary>
    public class IPSecVpnTunnelProfile : Resource
    {
        public enum DfPolicyEnum
        {
        }

        public enum DhGroupsEnum
        {
        }

        public enum DigestAlgorithmsEnum
        {
        }

        public enum EncryptionAlgorithmsEnum
        {
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<IPSecVpnTunnelProfile.DhGroupsEnum> DhGroups { get; set; }

        /// <summary>
        /// Nullable, so leaving it unset is distinct from turning it off with false.
        /// </summary>
        public bool? EnablePerfectForwardSecrecy { get; set; }

        public string ResourceType { get; set; }

        public IPSecVpnTunnelProfile.DfPolicyEnum? DfPolicy { get; set; }

        public List<IPSecVpnTunnelProfile.EncryptionAlgorithmsEnum> EncryptionAlgorithms { get; set; }

        public int? Revision { get; set; }

        public List<IPSecVpnTunnelProfile.DigestAlgorithmsEnum> DigestAlgorithms { get; set; }

        public string Id { get; set; }

        public long? SaLifeTime { get; set; }

        /// <summary>
        /// Replaces Resource's Validate without calling it, so any base checks are skipped and the
        /// list is always empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
