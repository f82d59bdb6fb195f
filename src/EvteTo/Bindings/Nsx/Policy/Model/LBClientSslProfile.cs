/*
 * Client-side SSL profile: allowed protocols and ciphers, a cipher group label, a server-cipher
 * preference flag and session cache settings, plus common resource fields. Nothing in it is
 * required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBClientSslProfile, as Initialize-LBClientSslProfile builds it.</summary>
    public class LBClientSslProfile
    {
        public enum CipherGroupLabelEnum
        {
        }

        public enum CiphersEnum
        {
        }

        public enum ProtocolsEnum
        {
        }

        /// <summary>
        /// A list of enum values; a null list and an empty list are both accepted.
        /// </summary>
        public List<LBClientSslProfile.ProtocolsEnum> Protocols { get; set; }

        public string Description { get; set; }

        public bool? PreferServerCiphers { get; set; }

        public SelfResourceLink Self { get; set; }

        public LBClientSslProfile.CipherGroupLabelEnum? CipherGroupLabel { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<LBClientSslProfile.CiphersEnum> Ciphers { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// No range check is made, and Validate ignores this value even when SessionCacheEnabled is
        /// true.
        /// </summary>
        public long? SessionCacheTimeout { get; set; }

        public bool? SessionCacheEnabled { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns an empty list on every call, so the protocol, cipher and cache settings are
        /// never cross-checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
