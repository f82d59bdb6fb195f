using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that creates a new PolicyBasedIPSecVpnSession object, checks it with Validate, and
    /// writes it to the pipeline only if no validation problems are found.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyBasedIPSecVpnSession", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PolicyBasedIPSecVpnSession))]
    public class InitializePolicyBasedIPSecVpnSession : PSCmdlet
    {
        /// <summary>
        /// The description of the resource. Descriptions can be useful when searching for
        /// resource based on its description.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String Description
        {
            get { return _Description; }
            // Each setter also sets a matching Specified flag. This lets the cmdlet tell a value
            // the caller bound apart from one left unset, even when the bound value equals the
            // type's default (null, false, 0 or the first enum member).
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// For an IPSec VPN in policy mode, TCP MSS calculation is done based on this value.
        /// This is needed for resources eg. virtual machines behind the peer sites supporting
        /// TCP connections. The MSS clamping value is calculated as this value minus size
        /// of various header fields.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping TcpMssClamping
        {
            get { return _TcpMssClamping; }
            // A bound value that is null still counts as specified, because the flag only records
            // that the setter ran.
            set
            {
                _TcpMssClamping = value;
                _TcpMssClampingSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping _TcpMssClamping;
        private bool _TcpMssClampingSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// - INITIATOR: Initiate connection to the peer site.
        /// <br/> 
        /// - RESPOND_ONLY: Waits for the peer to initiate the connection.
        /// <br/> 
        /// - ON_DEMAND: Initiate the tunnel when ever any interesting traffic reaches IPsec
        /// for encapsulation.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ConnectionInitiationModeEnum ConnectionInitiationMode
        {
            get { return _ConnectionInitiationMode; }
            set
            {
                _ConnectionInitiationMode = value;
                _ConnectionInitiationModeSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ConnectionInitiationModeEnum _ConnectionInitiationMode;
        private bool _ConnectionInitiationModeSpecified;

        /// <summary>
        /// An IP address where the VPN from a peer site terminates. Can be an IPV4 address
        /// eg. 10.10.10.1 or an IPV6 address eg. 2001::1. A combination of both V4 and V6
        /// is not supported.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String PeerAddress
        {
            get { return _PeerAddress; }
            set
            {
                _PeerAddress = value;
                _PeerAddressSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _PeerAddress;
        private bool _PeerAddressSpecified;

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Subtree for this type within policy tree containing nested elements.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// This represents the IPSec Vpn Tunnel Profile that is attached to respective session
        /// at Service level. Tunnel profile defines algorithms for authentication and encryption
        /// of Phase 2 and the Perfect Forward Secrecy(PFS) {https://en.wikipedia.org/wiki/Forward_secrecy}.
        /// Combination of ciphers can be security parameters from Suite B {https://en.wikipedia.org/wiki/NSA_Suite_B_Cryptography}.This
        /// Tunnel profile also defines lifetime of encryption key in Phase 2. Similarly,
        /// IKE(Internet key exchange) profile defines phase 1 options.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String TunnelProfilePath
        {
            get { return _TunnelProfilePath; }
            set
            {
                _TunnelProfilePath = value;
                _TunnelProfilePathSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _TunnelProfilePath;
        private bool _TunnelProfilePathSpecified;

        /// <summary>
        /// This represents the IPSec Vpn Ike Profile that is attached to respective session
        /// at Service level. Tunnel profile defines algorithms for authentication and encryption
        /// of Phase 2 and the Perfect Forward Secrecy(PFS) {https://en.wikipedia.org/wiki/Forward_secrecy}.
        /// Combination of ciphers can be security parameters from Suite B {https://en.wikipedia.org/wiki/NSA_Suite_B_Cryptography}.This
        /// Tunnel profile also defines lifetime of encryption key in Phase 2. Similarly,
        /// IKE(Internet key exchange) profile defines phase 1 options.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String IkeProfilePath
        {
            get { return _IkeProfilePath; }
            set
            {
                _IkeProfilePath = value;
                _IkeProfilePathSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _IkeProfilePath;
        private bool _IkeProfilePathSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Path of the local endpoint. This path should correspond to an interface or subnet
        /// present in the SDDC. The local endpoint defines attachment of Local Interface
        /// and the local router for a VPN connection. Typically, the local endpoint identifies
        /// unique local connections for an IPSec VPN service; each endpoint corresponds
        /// to a unique local subnet or interface. The path may not be specified if it is
        /// inherited from parent policy path hierarchy. It may be specified only if it is
        /// marked as overridable in the parent.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String LocalEndpointPath
        {
            get { return _LocalEndpointPath; }
            set
            {
                _LocalEndpointPath = value;
                _LocalEndpointPathSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _LocalEndpointPath;
        private bool _LocalEndpointPathSpecified;

        /// <summary>
        /// The secret key shared between the sites. The key may contain alphabets, numerals,
        /// % or $ characters. If the key contains special characters, each special character
        /// should be preceded by a backslash. For security, this property will not be returned
        /// by any list/get APIs. It will be replaced by an * in the output.
        /// </summary>
        /// <remarks>
        /// This property is marked Sensitive and may not be stored in any log.
        /// </remarks>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String Psk
        {
            get { return _Psk; }
            // The pre-shared key is held here as a plain string. Its setter works like the others,
            // so binding an empty string still marks it as specified.
            set
            {
                _Psk = value;
                _PskSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _Psk;
        private bool _PskSpecified;

        /// <summary>
        /// <lo>Flag to indicate VPN tunnel is enabled or disabled. Enabling activates the
        /// configured VPN.</lo>
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Boolean Enabled
        {
            get { return _Enabled; }
            // A switch-style Boolean defaults to false. Without the flag, an explicit false and an
            // omitted value would look the same.
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Boolean _Enabled;
        private bool _EnabledSpecified;

        /// <summary>
        /// Subtype indicator for this document. All responses will include this field
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// A session refers to a list of rules which are evaluated to check interested data
        /// to decide which portion of traffic need to get encapsulated and sent securely
        /// to the peer site. Once traffic is encapsulated, Child SA (Security Association)
        /// is established. When a Child SA is in place, the encapsulated data traffic is
        /// exchanged over the Child SA. Similarly, when a Child SA is not available, IKE(Internet
        /// key exchange) SA resumes and Child SA is created. Once the traffic is encapsulated,
        /// it is transmitted to peer sites securely.
        /// </summary>
        [Parameter(Mandatory = true)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule> Rules
        {
            get { return _Rules; }
            // Rules is Mandatory, so PowerShell prompts for it or fails binding before
            // ProcessRecord runs. An empty list can still be bound.
            set
            {
                _Rules = value;
                _RulesSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule> _Rules;
        private bool _RulesSpecified;

        /// <summary>
        /// Site Specific Overrides
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteOverride> SiteOverrides
        {
            get { return _SiteOverrides; }
            set
            {
                _SiteOverrides = value;
                _SiteOverridesSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SiteOverride> _SiteOverrides;
        private bool _SiteOverridesSpecified;

        /// <summary>
        /// IPSec VPN authentication mode. PSK refers to Pre-shared key. Certificates shared
        /// by peer sites during session establishment are validated. Peer site certificate
        /// should be trusted by the policy certificate chain.
        /// <br/> 
        /// - PSK authentication mode enables secure key exchange using pre-shared keys.
        /// <br/> 
        /// - Certificate authentication uses certificates for peer site verification during
        /// keying protocol.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.AuthenticationModeEnum AuthenticationMode
        {
            get { return _AuthenticationMode; }
            set
            {
                _AuthenticationMode = value;
                _AuthenticationModeSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.AuthenticationModeEnum _AuthenticationMode;
        private bool _AuthenticationModeSpecified;

        /// <summary>
        /// IPSec VPN compliance suites.
        /// <br/> 
        /// CNSA suite refers to the commercial national security algorithm used for NIAP
        /// compliance. SUITE-B suite refers to the NSA Suite B {https://en.wikipedia.org/wiki/NSA_Suite_B_Cryptography}Cryptography
        /// guideline. This cryptography suite comprises the following elliptical curve algorithms:
        /// <br/> 
        /// - Diffie-Hellman {https://en.wikipedia.org/wiki/Diffie-Hellman_key_exchange}
        /// algorithm for key exchange
        /// <br/> 
        /// - Elliptical Curve Digital Signature Algorithm {https://en.wikipedia.org/wiki/Elliptic_Curve_Digital_Signature_Algorithm}
        /// for digital signatures
        /// <br/> 
        /// - Advanced Encryption Standard {https://en.wikipedia.org/wiki/Advanced_Encryption_Standard}
        /// for encrypting communication
        /// <br/> 
        /// - Secure Hash Algorithm {https://en.wikipedia.org/wiki/SHA-2} to enforce data
        /// integrity
        /// <br/> 
        /// NIAP(National Information Assurance Partnership) {https://www.niap-ccevs.org/Ports/}
        /// scheme. NIAP defines the requirements for VPN Gateway Protection Profile for
        /// Basic Robustness Environments {https://www.niap-ccevs.org/Profile/Info.cfm?id=380}NIAP
        /// mandates the usage of CNSA(Commercial National Security Algorithms) {https://www.niap-ccevs.org/Documents_and_Guidance/view_red.cfm?dir_id=574&cfg_id=574&pf_id=380}.
        /// It is a cryptography suite used to protect ‘Sensitive but Unclassified (SBU)’ data.
        /// Vendors/Customers must comply with these mandates to facilitate inter-operability
        /// between systems.
        /// <br/> 
        /// DEFAULT Suite primarily refers to the standard security options for IPSec sessions.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ComplianceSuiteEnum ComplianceSuite
        {
            get { return _ComplianceSuite; }
            set
            {
                _ComplianceSuite = value;
                _ComplianceSuiteSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ComplianceSuiteEnum _ComplianceSuite;
        private bool _ComplianceSuiteSpecified;

        /// <summary>
        /// The _revision property describes the current revision of the resource. To prevent
        /// clients from overwriting each other's changes, PUT operations must include the
        /// current _revision of the resource, which clients should obtain by issuing a GET
        /// operation. If the _revision provided in a PUT request is missing or stale, the
        /// operation will be rejected.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Int32 Revision
        {
            get { return _Revision; }
            // The flag is initialised to false explicitly. It means the same as the implicit
            // default on the other flags.
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Int32 _Revision;
        private bool _RevisionSpecified = false;

        /// <summary>
        /// Represents the DPD(Dead peer detection) profile which mention the configuration
        /// of the probe that detects the liveliness of the peer.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String DpdProfilePath
        {
            get { return _DpdProfilePath; }
            set
            {
                _DpdProfilePath = value;
                _DpdProfilePathSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _DpdProfilePath;
        private bool _DpdProfilePathSpecified;

        /// <summary>
        /// Unique identifier of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _Id;
        private bool _IdSpecified;

        /// <summary>
        /// This attribute represents the IPSec VPN peer identifier i.e, peer’s public IP
        /// address.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.String PeerId
        {
            get { return _PeerId; }
            set
            {
                _PeerId = value;
                _PeerIdSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _PeerId;
        private bool _PeerIdSpecified;

        /// <summary>
        /// Runs once per pipeline input record, so each input produces a separate new object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyBasedIPSecVpnSession");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyBasedIPSecVpnSession();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_TcpMssClampingSpecified)
            {
                result.TcpMssClamping = TcpMssClamping;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_ConnectionInitiationModeSpecified)
            {
                result.ConnectionInitiationMode = ConnectionInitiationMode;
            }
            if (_PeerAddressSpecified)
            {
                result.PeerAddress = PeerAddress;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TunnelProfilePathSpecified)
            {
                result.TunnelProfilePath = TunnelProfilePath;
            }
            if (_IkeProfilePathSpecified)
            {
                result.IkeProfilePath = IkeProfilePath;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_LocalEndpointPathSpecified)
            {
                result.LocalEndpointPath = LocalEndpointPath;
            }
            if (_PskSpecified)
            {
                result.Psk = Psk;
            }
            if (_EnabledSpecified)
            {
                result.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RulesSpecified)
            {
                result.Rules = Rules;
            }
            if (_SiteOverridesSpecified)
            {
                result.SiteOverrides = SiteOverrides;
            }
            if (_AuthenticationModeSpecified)
            {
                result.AuthenticationMode = AuthenticationMode;
            }
            if (_ComplianceSuiteSpecified)
            {
                result.ComplianceSuite = ComplianceSuite;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_DpdProfilePathSpecified)
            {
                result.DpdProfilePath = DpdProfilePath;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_PeerIdSpecified)
            {
                result.PeerId = PeerId;
            }
            // A null result from Validate is treated the same as an empty one, and both allow the
            // object to be written.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                // Every validation problem is reported as its own non-terminating error before the
                // cmdlet stops, so the caller sees all of them rather than only the first.
                foreach (var item in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing after the errors ends the record with a terminating error, so an
                // invalid object is never written to the pipeline.
                throw new ArgumentException();
            }

            // This point is reached only when validation found nothing.
            WriteObject(result);
        }
    }
}
