/*
 * Models an IPsec VPN session that links a local endpoint, a peer and the IKE, tunnel and DPD
 * profiles by path. It also carries the authentication mode with an optional pre-shared key, a
 * compliance suite, how the connection is started, MSS clamping and per-site overrides. Validate
 * requires none of these.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnSession, as Initialize-IPSecVpnSession builds it.</summary>
    public class IPSecVpnSession : Resource
    {
        public enum AuthenticationModeEnum
        {
            PSK,
            Certificate
        }

        public enum ComplianceSuiteEnum
        {
            CNSA,
            DEFAULT
        }

        public enum ConnectionInitiationModeEnum
        {
            INITIATOR,
            RESPOND_ONLY,
            ON_DEMAND
        }

        public string Description { get; set; }

        public string DpdProfilePath { get; set; }

        public int? Revision { get; set; }

        public IPSecVpnSession.ComplianceSuiteEnum? ComplianceSuite { get; set; }

        /// <summary>
        /// Nullable, so a session built without a mode leaves it null rather than defaulting to
        /// PSK, the enum's first and zero-valued member.
        /// </summary>
        public IPSecVpnSession.AuthenticationModeEnum? AuthenticationMode { get; set; }

        public List<SiteOverride> SiteOverrides { get; set; }

        public string ResourceType { get; set; }

        public bool? Enabled { get; set; }

        public string Psk { get; set; }

        public string LocalEndpointPath { get; set; }

        public List<Tag> Tags { get; set; }

        public string IkeProfilePath { get; set; }

        public string TunnelProfilePath { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public string PeerAddress { get; set; }

        /// <summary>
        /// Likewise stays null when unset instead of taking INITIATOR, which is this enum's zero
        /// value.
        /// </summary>
        public IPSecVpnSession.ConnectionInitiationModeEnum? ConnectionInitiationMode { get; set; }

        public TcpMaximumSegmentSizeClamping TcpMssClamping { get; set; }

        public string Id { get; set; }

        public string PeerId { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
