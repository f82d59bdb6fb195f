/*
 * Builds one IPSecVpnSession model object from up to twenty optional parameters and writes it to
 * the pipeline. Each setter stores its value and sets a private Specified flag. ProcessRecord
 * copies only the flagged values onto a new model, so omitted parameters keep the model's own
 * initial values. The model's Validate result decides the outcome: any failures are written as
 * errors and end in an ArgumentException, and otherwise the object is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;



    [Cmdlet(VerbsData.Initialize, "IPSecVpnSession", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession))]
    public class InitializeIPSecVpnSession : PSCmdlet
    {
        #region Parameters

        #region Description

        private string _Description;
        /// <summary>
        /// False until the parameter is bound. ProcessRecord checks this flag rather than testing
        /// the string for null or empty before copying.
        /// </summary>
        private bool _DescriptionSpecified = false;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        #endregion

        #region TcpMssClamping

        /// <summary>
        /// Holds whatever object the caller passes. ProcessRecord hands over this reference without
        /// building or checking its contents; any rules for it come from result.Validate().
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping _TcpMssClamping;
        private bool _TcpMssClampingSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping TcpMssClamping
        {
            get
            {
                return _TcpMssClamping;
            }
            set
            {
                _TcpMssClamping = value;
                _TcpMssClampingSpecified = true;
            }
        }
        #endregion

        #region Self

        /// <summary>
        /// Assigned to result.Self by reference when bound; this cmdlet does not inspect it.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        #endregion

        #region ConnectionInitiationMode

        /// <summary>
        /// An enum field defaults to its zero member when unbound, but that value never reaches the
        /// model because _ConnectionInitiationModeSpecified stays false.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ConnectionInitiationModeEnum _ConnectionInitiationMode;
        private bool _ConnectionInitiationModeSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ConnectionInitiationModeEnum ConnectionInitiationMode
        {
            get
            {
                return _ConnectionInitiationMode;
            }
            set
            {
                _ConnectionInitiationMode = value;
                _ConnectionInitiationModeSpecified = true;
            }
        }
        #endregion

        #region PeerAddress

        /// <summary>
        /// Taken as a plain string with no format check in this cmdlet. Whether the address is
        /// acceptable is left to result.Validate() after the copy.
        /// </summary>
        private string _PeerAddress;
        private bool _PeerAddressSpecified = false;
        [Parameter(Mandatory = false)]
        public string PeerAddress
        {
            get
            {
                return _PeerAddress;
            }
            set
            {
                _PeerAddress = value;
                _PeerAddressSpecified = true;
            }
        }
        #endregion

        #region DisplayName

        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        #endregion

        #region Children

        /// <summary>
        /// The list given by the caller is assigned to result.Children as the same reference; an
        /// empty list still counts as specified and is copied.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        #endregion

        #region TunnelProfilePath

        /// <summary>
        /// The profile paths below, like this one, are plain strings that are copied unchanged when
        /// bound. This cmdlet never resolves them or checks whether they exist.
        /// </summary>
        private string _TunnelProfilePath;
        private bool _TunnelProfilePathSpecified = false;
        [Parameter(Mandatory = false)]
        public string TunnelProfilePath
        {
            get
            {
                return _TunnelProfilePath;
            }
            set
            {
                _TunnelProfilePath = value;
                _TunnelProfilePathSpecified = true;
            }
        }
        #endregion

        #region IkeProfilePath

        private string _IkeProfilePath;
        private bool _IkeProfilePathSpecified = false;
        [Parameter(Mandatory = false)]
        public string IkeProfilePath
        {
            get
            {
                return _IkeProfilePath;
            }
            set
            {
                _IkeProfilePath = value;
                _IkeProfilePathSpecified = true;
            }
        }
        #endregion

        #region Tags

        /// <summary>
        /// The tag list follows the Children rule: the same reference is passed on, and binding an
        /// empty list still sets the flag.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        #endregion

        #region LocalEndpointPath

        private string _LocalEndpointPath;
        private bool _LocalEndpointPathSpecified = false;
        [Parameter(Mandatory = false)]
        public string LocalEndpointPath
        {
            get
            {
                return _LocalEndpointPath;
            }
            set
            {
                _LocalEndpointPath = value;
                _LocalEndpointPathSpecified = true;
            }
        }
        #endregion

        #region Psk

        /// <summary>
        /// Copied like any other string when bound; the cmdlet does not transform the value before
        /// handing it to the model.
        /// </summary>
        private string _Psk;
        private bool _PskSpecified = false;
        [Parameter(Mandatory = false)]
        public string Psk
        {
            get
            {
                return _Psk;
            }
            set
            {
                _Psk = value;
                _PskSpecified = true;
            }
        }
        #endregion

        #region Enabled

        /// <summary>
        /// -Enabled:$false raises the flag and writes false to the model. Leaving Enabled out keeps
        /// result.Enabled at the new object's own value.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified = false;
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        #endregion

        #region ResourceType

        /// <summary>
        /// A free string here, unlike the statistics cmdlets, where the resource type is a
        /// mandatory enum.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        #endregion

        #region SiteOverrides

        /// <summary>
        /// Passed through as the caller's list reference when bound, and never merged with anything
        /// the model already holds.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.SiteOverride> _SiteOverrides;
        private bool _SiteOverridesSpecified = false;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.SiteOverride> SiteOverrides
        {
            get
            {
                return _SiteOverrides;
            }
            set
            {
                _SiteOverrides = value;
                _SiteOverridesSpecified = true;
            }
        }
        #endregion

        #region AuthenticationMode

        /// <summary>
        /// The specified flag lets the zero enum member be chosen on purpose: passing it sets the
        /// flag and copies it, while omitting the parameter copies nothing.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.AuthenticationModeEnum _AuthenticationMode;
        private bool _AuthenticationModeSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.AuthenticationModeEnum AuthenticationMode
        {
            get
            {
                return _AuthenticationMode;
            }
            set
            {
                _AuthenticationMode = value;
                _AuthenticationModeSpecified = true;
            }
        }
        #endregion

        #region ComplianceSuite

        /// <summary>
        /// The same rule as AuthenticationMode: only an explicitly bound value is written to
        /// result.ComplianceSuite.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ComplianceSuiteEnum _ComplianceSuite;
        private bool _ComplianceSuiteSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession.ComplianceSuiteEnum ComplianceSuite
        {
            get
            {
                return _ComplianceSuite;
            }
            set
            {
                _ComplianceSuite = value;
                _ComplianceSuiteSpecified = true;
            }
        }
        #endregion

        #region Revision

        /// <summary>
        /// Binding 0 still counts as specified; the model only keeps its own value when Revision is
        /// not passed at all.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified = false;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        #endregion

        #region DpdProfilePath

        /// <summary>
        /// Copied unchanged when bound, and validated only through result.Validate().
        /// </summary>
        private string _DpdProfilePath;
        private bool _DpdProfilePathSpecified = false;
        [Parameter(Mandatory = false)]
        public string DpdProfilePath
        {
            get
            {
                return _DpdProfilePath;
            }
            set
            {
                _DpdProfilePath = value;
                _DpdProfilePathSpecified = true;
            }
        }
        #endregion

        #region Id

        private string _Id;
        private bool _IdSpecified = false;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        #endregion

        #region PeerId

        /// <summary>
        /// Kept separate from PeerAddress. Each of the two is copied only if the caller bound it,
        /// so either one can be set without the other.
        /// </summary>
        private string _PeerId;
        private bool _PeerIdSpecified = false;
        [Parameter(Mandatory = false)]
        public string PeerId
        {
            get
            {
                return _PeerId;
            }
            set
            {
                _PeerId = value;
                _PeerIdSpecified = true;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Runs after PowerShell has bound the parameters; no parameter here takes pipeline input,
        /// so a normal call runs it once.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession");
            // A new model each time. The guarded assignments below are the only way the parameters
            // reach it.
            EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSession();
            // Copy order has no effect, because each property is written at most once and only
            // validation looks at the combined result.
            if(_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if(_TcpMssClampingSpecified)
            {
                result.TcpMssClamping = TcpMssClamping;
            }
            if(_SelfSpecified)
            {
                result.Self = Self;
            }
            if(_ConnectionInitiationModeSpecified)
            {
                result.ConnectionInitiationMode = ConnectionInitiationMode;
            }
            if(_PeerAddressSpecified)
            {
                result.PeerAddress = PeerAddress;
            }
            if(_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if(_TunnelProfilePathSpecified)
            {
                result.TunnelProfilePath = TunnelProfilePath;
            }
            if(_IkeProfilePathSpecified)
            {
                result.IkeProfilePath = IkeProfilePath;
            }
            if(_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if(_LocalEndpointPathSpecified)
            {
                result.LocalEndpointPath = LocalEndpointPath;
            }
            // Like every other value, the key is written to the model only when its flag is set.
            if(_PskSpecified)
            {
                result.Psk = Psk;
            }
            if(_EnabledSpecified)
            {
                result.Enabled = Enabled;
            }
            if(_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if(_SiteOverridesSpecified)
            {
                result.SiteOverrides = SiteOverrides;
            }
            if(_AuthenticationModeSpecified)
            {
                result.AuthenticationMode = AuthenticationMode;
            }
            if(_ComplianceSuiteSpecified)
            {
                result.ComplianceSuite = ComplianceSuite;
            }
            if(_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if(_DpdProfilePathSpecified)
            {
                result.DpdProfilePath = DpdProfilePath;
            }
            if(_IdSpecified)
            {
                result.Id = Id;
            }
            if(_PeerIdSpecified)
            {
                result.PeerId = PeerId;
            }

            // Validation comes after all copies, so rules that involve several properties see the
            // final state; a null return means the object is valid.
            var errors = result.Validate();
            if(errors != null && errors.Any())
            {
                // All failures are written before stopping, each as a non-terminating
                // InvalidArgument record that carries the validation error as its target.
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // Ends the cmdlet with a terminating exception after the error records above, so
                // no invalid session object is written.
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or an empty collection.
            WriteObject(result);
        }
    }
}
