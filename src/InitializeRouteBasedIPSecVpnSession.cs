/*
 * Turns up to 23 optional parameters into a RouteBasedIPSecVpnSession, runs the model's Validate,
 * and either emits the session or fails. Every parameter is a field paired with a Specified flag
 * that only its setter raises. ProcessRecord uses these flags to tell an omitted value from one
 * bound to its default, and copies only the bound ones. On failure, validation results are
 * reported one by one as errors, then a single exception stops the cmdlet and nothing is written
 * to the pipeline.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Exposed as Initialize-RouteBasedIPSecVpnSession. No parameter is mandatory, so a bare call
    /// builds a session that carries only its own initial values. Validate then decides whether
    /// that session is acceptable.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteBasedIPSecVpnSession")]
    [OutputType(typeof(RouteBasedIPSecVpnSession))]
    public class InitializeRouteBasedIPSecVpnSession : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Holds the model object as bound. The paired flag, not the object's content, decides
        /// whether it is copied onto the session.
        /// </summary>
        private TcpMaximumSegmentSizeClamping _TcpMssClamping;
        private bool _TcpMssClampingSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private bool _ForceWhitelisting;
        private bool _ForceWhitelistingSpecified;
        /// <summary>
        /// Enum fields start at the enum's zero value whether or not the caller chose it. The
        /// paired flag keeps that unchosen default off the session.
        /// </summary>
        private IPSecVpnSession.ConnectionInitiationModeEnum _ConnectionInitiationMode;
        private bool _ConnectionInitiationModeSpecified;
        private string _PeerAddress;
        private bool _PeerAddressSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private string _TunnelProfilePath;
        private bool _TunnelProfilePathSpecified;
        /// <summary>
        /// An explicit empty list still raises the flag, so the session receives an empty list
        /// rather than keeping its own value.
        /// </summary>
        private System.Collections.Generic.List<IPSecVpnTunnelInterface> _TunnelInterfaces;
        private bool _TunnelInterfacesSpecified;
        private string _IkeProfilePath;
        private bool _IkeProfilePathSpecified;
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _LocalEndpointPath;
        private bool _LocalEndpointPathSpecified;
        private string _Psk;
        private bool _PskSpecified;
        /// <summary>
        /// For every bool and int parameter here, false or 0 cannot be told apart from an omitted
        /// value by looking at the value. The Specified flag records that difference.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        /// <summary>
        /// This is a plain string, so binding accepts any text. Within this cmdlet, the model's
        /// Validate is the only check it goes through.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private System.Collections.Generic.List<SiteOverride> _SiteOverrides;
        private bool _SiteOverridesSpecified;
        private IPSecVpnSession.AuthenticationModeEnum _AuthenticationMode;
        private bool _AuthenticationModeSpecified;
        private IPSecVpnSession.ComplianceSuiteEnum _ComplianceSuite;
        private bool _ComplianceSuiteSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DpdProfilePath;
        private bool _DpdProfilePathSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _PeerId;
        private bool _PeerIdSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get => _Description;
            // Each setter stores the value and raises its flag. Nothing in the cmdlet ever lowers
            // a flag once it is raised.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public TcpMaximumSegmentSizeClamping TcpMssClamping {
            get => _TcpMssClamping;
            set {
                _TcpMssClamping = value;
                _TcpMssClampingSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get => _Self;
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool ForceWhitelisting {
            get => _ForceWhitelisting;
            set {
                _ForceWhitelisting = value;
                _ForceWhitelistingSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public IPSecVpnSession.ConnectionInitiationModeEnum ConnectionInitiationMode {
            get => _ConnectionInitiationMode;
            set {
                _ConnectionInitiationMode = value;
                _ConnectionInitiationModeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string PeerAddress {
            get => _PeerAddress;
            set {
                _PeerAddress = value;
                _PeerAddressSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get => _DisplayName;
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children {
            get => _Children;
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string TunnelProfilePath {
            get => _TunnelProfilePath;
            set {
                _TunnelProfilePath = value;
                _TunnelProfilePathSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<IPSecVpnTunnelInterface> TunnelInterfaces {
            get => _TunnelInterfaces;
            set {
                _TunnelInterfaces = value;
                _TunnelInterfacesSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string IkeProfilePath {
            get => _IkeProfilePath;
            set {
                _IkeProfilePath = value;
                _IkeProfilePathSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get => _Tags;
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string LocalEndpointPath {
            get => _LocalEndpointPath;
            set {
                _LocalEndpointPath = value;
                _LocalEndpointPathSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Psk {
            get => _Psk;
            set {
                _Psk = value;
                _PskSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool Enabled {
            get => _Enabled;
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get => _ResourceType;
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<SiteOverride> SiteOverrides {
            get => _SiteOverrides;
            set {
                _SiteOverrides = value;
                _SiteOverridesSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public IPSecVpnSession.AuthenticationModeEnum AuthenticationMode {
            get => _AuthenticationMode;
            set {
                _AuthenticationMode = value;
                _AuthenticationModeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public IPSecVpnSession.ComplianceSuiteEnum ComplianceSuite {
            get => _ComplianceSuite;
            set {
                _ComplianceSuite = value;
                _ComplianceSuiteSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get => _Revision;
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DpdProfilePath {
            get => _DpdProfilePath;
            set {
                _DpdProfilePath = value;
                _DpdProfilePathSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get => _Id;
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string PeerId {
            get => _PeerId;
            set {
                _PeerId = value;
                _PeerIdSpecified = true;
            }
        }

        /// <summary>
        /// No parameter takes pipeline input, so this runs once per call. It creates a fresh
        /// session, copies each bound value, validates, and emits the session.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteBasedIPSecVpnSession");
            RouteBasedIPSecVpnSession result = new RouteBasedIPSecVpnSession();
            // The 23 guarded assignments follow field order, and each check reads only its own
            // flag. A value therefore reaches the session exactly when its own parameter was
            // bound.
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
            if (_ForceWhitelistingSpecified)
            {
                result.ForceWhitelisting = ForceWhitelisting;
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
            if (_TunnelInterfacesSpecified)
            {
                result.TunnelInterfaces = TunnelInterfaces;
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
            // For example, -Revision 0 raises the flag and writes 0 here. Leaving Revision out
            // skips this assignment and keeps the session's own value.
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

            #pragma warning disable CS0618
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var v in validationResults)
                {
                    // Builds one ErrorRecord per finding. The finding's message becomes an
                    // ArgumentException, the category is InvalidArgument, and the finding itself
                    // is the target object, so a caller can inspect each one through $Error or
                    // -ErrorVariable.
                    WriteError(new ErrorRecord(
                        new ArgumentException(v.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        v));
                }
                // Thrown only after every finding has been written. An exception escaping
                // ProcessRecord ends the cmdlet with a terminating error that carries only
                // ArgumentException's default message, so the specific reasons are in the records
                // above.
                throw new ArgumentException();
            }

            // Reached only when Validate found nothing, and emits the session object itself.
            WriteObject(result);
        }
    }
}
