/*
 * Resource subclass holding an L3 VPN's local and remote addresses, IKE and tunnel algorithm
 * lists, DhGroups, passphrases and a nested session. It also carries description, tag, child and
 * revision fields. The algorithm and DhGroups choices are lists of nested enum values, so several
 * can be set at once, while IkeVersion takes a single nullable value. Validate requires the remote
 * public address, the local address and the session object.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L3Vpn, as Initialize-L3Vpn builds it.</summary>
    public class L3Vpn : Resource
    {
        public enum DhGroupsEnum
        {
        }

        public enum IkeDigestAlgorithmsEnum
        {
        }

        public enum IkeEncryptionAlgorithmsEnum
        {
        }

        public enum IkeVersionEnum
        {
        }

        public enum TunnelDigestAlgorithmsEnum
        {
        }

        public enum TunnelEncryptionAlgorithmsEnum
        {
        }

        public string Description { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// A list of non-nullable enum values. The list itself may be null, and no check limits its
        /// length or rejects duplicates.
        /// </summary>
        public List<L3Vpn.IkeDigestAlgorithmsEnum> IkeDigestAlgorithms { get; set; }

        public string ResourceType { get; set; }

        public bool? Enabled { get; set; }

        public bool? EnablePerfectForwardSecrecy { get; set; }

        /// <summary>
        /// IkeVersion is a single nullable choice, unlike the list-typed algorithm fields.
        /// </summary>
        public L3Vpn.IkeVersionEnum? IkeVersion { get; set; }

        public string LocalAddress { get; set; }

        public List<L3Vpn.DhGroupsEnum> DhGroups { get; set; }

        public List<L3Vpn.TunnelDigestAlgorithmsEnum> TunnelDigestAlgorithms { get; set; }

        /// <summary>
        /// Passphrases is a list of strings that Validate does not check.
        /// </summary>
        public List<string> Passphrases { get; set; }

        public string RemotePrivateAddress { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public List<L3Vpn.TunnelEncryptionAlgorithmsEnum> TunnelEncryptionAlgorithms { get; set; }

        public L3VpnSession L3vpnSession { get; set; }

        public string RemotePublicAddress { get; set; }

        public string Id { get; set; }

        public List<L3Vpn.IkeEncryptionAlgorithmsEnum> IkeEncryptionAlgorithms { get; set; }

        /// <summary>
        /// Checks RemotePublicAddress, then L3vpnSession, then LocalAddress, adding one message for
        /// each null, so it returns up to three messages in that order. base.Validate is not
        /// called, and the nested session's own Validate is not run.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RemotePublicAddress == null)
            {
                results.Add(new ValidationResult("Property 'RemotePublicAddress' is required for L3Vpn."));
            }
            if (L3vpnSession == null)
            {
                results.Add(new ValidationResult("Property 'L3vpnSession' is required for L3Vpn."));
            }
            if (LocalAddress == null)
            {
                results.Add(new ValidationResult("Property 'LocalAddress' is required for L3Vpn."));
            }
            return results;
        }
    }
}
