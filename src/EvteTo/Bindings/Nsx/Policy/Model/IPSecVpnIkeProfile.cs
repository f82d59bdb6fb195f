/*
 * Describes an IKE profile: the IKE version, lists of Diffie-Hellman groups, digest and encryption
 * algorithms, and an SA lifetime, alongside name, tag and revision fields. It derives from
 * Resource and replaces its Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnIkeProfile, as Initialize-IPSecVpnIkeProfile builds it.</summary>
    public class IPSecVpnIkeProfile : Resource
    {
        public enum DhGroupsEnum
        {
        }

        public enum DigestAlgorithmsEnum
        {
        }

        public enum EncryptionAlgorithmsEnum
        {
        }

        public enum IkeVersionEnum
        {
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// The list properties can hold several choices at once, while IkeVersion is a single
        /// nullable value where null means not set.
        /// </summary>
        public List<IPSecVpnIkeProfile.DhGroupsEnum> DhGroups { get; set; }

        public IPSecVpnIkeProfile.IkeVersionEnum? IkeVersion { get; set; }

        public string ResourceType { get; set; }

        public List<IPSecVpnIkeProfile.EncryptionAlgorithmsEnum> EncryptionAlgorithms { get; set; }

        public int? Revision { get; set; }

        public List<IPSecVpnIkeProfile.DigestAlgorithmsEnum> DigestAlgorithms { get; set; }

        public string Id { get; set; }

        public long? SaLifeTime { get; set; }

        /// <summary>
        /// Does not call base.Validate, so any checks Resource defines are skipped and the result
        /// is always empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
