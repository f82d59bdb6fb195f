/*
 * Implements Initialize-BgpNeighborConfig, which assembles a BgpNeighborConfig from up to
 * twenty-three parameters and emits it after the model's own validation. RemoteAsNum and
 * NeighborAddress are mandatory, so PowerShell prompts for them or rejects the call before any
 * code here runs. Bfd, NeighborLocalAsConfig and RouteFiltering take the model types emitted by
 * Initialize-BgpBfdConfig, Initialize-BgpNeighborLocalAsConfig and Initialize-BgpRouteFiltering,
 * and Bfd can also arrive through the pipeline. As in the sibling cmdlets, each setter raises a
 * Specified flag and ProcessRecord copies only flagged values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Serialization = Newtonsoft.Json.JsonPropertyAttribute;

using EvtetoBindingsNsxPolicy = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet ("Initialize", "BgpNeighborConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvtetoBindingsNsxPolicy.BgpNeighborConfig))]
    public class InitializeBgpNeighborConfig : PSCmdlet
    {
        /// <summary>
        /// Bfd is the only parameter here that binds from the pipeline by value. Piping
        /// BgpBfdConfig objects runs ProcessRecord once per object, and each run builds a new
        /// BgpNeighborConfig from the same named arguments plus the current Bfd.
        /// </summary>
        private bool _BfdSpecified;
        private EvtetoBindingsNsxPolicy.BgpBfdConfig _Bfd;
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvtetoBindingsNsxPolicy.BgpBfdConfig Bfd
        {
            get
            {
                return _Bfd;
            }
            set
            {
                _Bfd = value;
                _BfdSpecified = true;
            }
        }

        private bool _DescriptionSpecified;
        private string _Description;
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

        private bool _SelfSpecified;
        private EvtetoBindingsNsxPolicy.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public EvtetoBindingsNsxPolicy.SelfResourceLink Self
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

        private bool _RouteFilteringSpecified;
        /// <summary>
        /// Takes a list of the objects Initialize-BgpRouteFiltering emits. This cmdlet applies no
        /// per-item checks, so only the model's Validate can reject entries.
        /// </summary>
        private List<EvtetoBindingsNsxPolicy.BgpRouteFiltering> _RouteFiltering;
        [Parameter(Mandatory = false)]
        public List<EvtetoBindingsNsxPolicy.BgpRouteFiltering> RouteFiltering
        {
            get
            {
                return _RouteFiltering;
            }
            set
            {
                _RouteFiltering = value;
                _RouteFilteringSpecified = true;
            }
        }

        /// <summary>
        /// HoldDownTime and KeepAliveTime are separate parameters, and this class never compares
        /// them. Any rule relating the two is left to Validate.
        /// </summary>
        private bool _HoldDownTimeSpecified;
        private int _HoldDownTime;
        [Parameter(Mandatory = false)]
        public int HoldDownTime
        {
            get
            {
                return _HoldDownTime;
            }
            set
            {
                _HoldDownTime = value;
                _HoldDownTimeSpecified = true;
            }
        }

        /// <summary>
        /// An explicit -AllowAsIn:$false is assigned because the flag is raised, while omitting it
        /// leaves the model's value. The bool field alone reads false in both cases.
        /// </summary>
        private bool _AllowAsInSpecified;
        private bool _AllowAsIn;
        [Parameter(Mandatory = false)]
        public bool AllowAsIn
        {
            get
            {
                return _AllowAsIn;
            }
            set
            {
                _AllowAsIn = value;
                _AllowAsInSpecified = true;
            }
        }

        private bool _DisplayNameSpecified;
        private string _DisplayName;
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

        /// <summary>
        /// Mandatory, so PowerShell binds it before ProcessRecord, prompting in an interactive
        /// session if needed. The value is kept as a string and not parsed here.
        /// </summary>
        private bool _RemoteAsNumSpecified;
        private string _RemoteAsNum;
        [Parameter(Mandatory = true)]
        public string RemoteAsNum
        {
            get
            {
                return _RemoteAsNum;
            }
            set
            {
                _RemoteAsNum = value;
                _RemoteAsNumSpecified = true;
            }
        }

        /// <summary>
        /// Also mandatory and kept as a plain string. No address parsing happens in this cmdlet, so
        /// any format check is left to Validate.
        /// </summary>
        private bool _NeighborAddressSpecified;
        private string _NeighborAddress;
        [Parameter(Mandatory = true)]
        public string NeighborAddress
        {
            get
            {
                return _NeighborAddress;
            }
            set
            {
                _NeighborAddress = value;
                _NeighborAddressSpecified = true;
            }
        }

        private bool _MaximumHopLimitSpecified;
        private int _MaximumHopLimit;
        [Parameter(Mandatory = false)]
        public int MaximumHopLimit
        {
            get
            {
                return _MaximumHopLimit;
            }
            set
            {
                _MaximumHopLimit = value;
                _MaximumHopLimitSpecified = true;
            }
        }

        /// <summary>
        /// These top-level InRouteFilters and OutRouteFilters are separate from the filter lists
        /// carried inside each RouteFiltering entry. The two are copied independently, and nothing
        /// here reconciles them.
        /// </summary>
        private bool _InRouteFiltersSpecified;
        private List<string> _InRouteFilters;
        [Parameter(Mandatory = false)]
        public List<string> InRouteFilters
        {
            get
            {
                return _InRouteFilters;
            }
            set
            {
                _InRouteFilters = value;
                _InRouteFiltersSpecified = true;
            }
        }

        private bool _ChildrenSpecified;
        private List<EvtetoBindingsNsxPolicy.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory = false)]
        public List<EvtetoBindingsNsxPolicy.ChildPolicyConfigResource> Children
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

        private bool _TagsSpecified;
        private List<EvtetoBindingsNsxPolicy.Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<EvtetoBindingsNsxPolicy.Tag> Tags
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

        private bool _PasswordSpecified;
        private string _Password;
        [Parameter(Mandatory = false)]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
                _PasswordSpecified = true;
            }
        }

        private bool _KeepAliveTimeSpecified;
        private int _KeepAliveTime;
        [Parameter(Mandatory = false)]
        public int KeepAliveTime
        {
            get
            {
                return _KeepAliveTime;
            }
            set
            {
                _KeepAliveTime = value;
                _KeepAliveTimeSpecified = true;
            }
        }

        /// <summary>
        /// BgpNeighborConfig.GracefulRestartModeEnum is a different nested type from
        /// BgpGracefulRestartConfig.ModeEnum, so a value of one cannot be assigned here without
        /// conversion. An unknown name fails at binding.
        /// </summary>
        private bool _GracefulRestartModeSpecified;
        private EvtetoBindingsNsxPolicy.BgpNeighborConfig.GracefulRestartModeEnum _GracefulRestartMode;
        [Parameter(Mandatory = false)]
        public EvtetoBindingsNsxPolicy.BgpNeighborConfig.GracefulRestartModeEnum GracefulRestartMode
        {
            get
            {
                return _GracefulRestartMode;
            }
            set
            {
                _GracefulRestartMode = value;
                _GracefulRestartModeSpecified = true;
            }
        }

        private bool _EnabledSpecified;
        private bool _Enabled;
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

        private bool _ResourceTypeSpecified;
        private string _ResourceType;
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

        private bool _SourceAddressesSpecified;
        private List<string> _SourceAddresses;
        [Parameter(Mandatory = false)]
        public List<string> SourceAddresses
        {
            get
            {
                return _SourceAddresses;
            }
            set
            {
                _SourceAddresses = value;
                _SourceAddressesSpecified = true;
            }
        }

        private bool _RevisionSpecified;
        private int _Revision;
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

        private bool _OutRouteFiltersSpecified;
        private List<string> _OutRouteFilters;
        [Parameter(Mandatory = false)]
        public List<string> OutRouteFilters
        {
            get
            {
                return _OutRouteFilters;
            }
            set
            {
                _OutRouteFilters = value;
                _OutRouteFiltersSpecified = true;
            }
        }

        private bool _IdSpecified;
        private string _Id;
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

        /// <summary>
        /// Takes the object Initialize-BgpNeighborLocalAsConfig emits. Unlike Bfd, it does not bind
        /// from the pipeline, so it must be passed by name.
        /// </summary>
        private bool _NeighborLocalAsConfigSpecified;
        private EvtetoBindingsNsxPolicy.BgpNeighborLocalAsConfig _NeighborLocalAsConfig;
        [Parameter(Mandatory = false)]
        public EvtetoBindingsNsxPolicy.BgpNeighborLocalAsConfig NeighborLocalAsConfig
        {
            get
            {
                return _NeighborLocalAsConfig;
            }
            set
            {
                _NeighborLocalAsConfig = value;
                _NeighborLocalAsConfigSpecified = true;
            }
        }

    /// <summary>
    /// Runs once for a direct call and once per piped BgpBfdConfig. Fields and flags persist on
    /// this instance, so every run after the first reuses all named arguments and differs only in
    /// Bfd.
    /// </summary>
    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpNeighborConfig");
        EvtetoBindingsNsxPolicy.BgpNeighborConfig _BgpNeighborConfig = new EvtetoBindingsNsxPolicy.BgpNeighborConfig();
        // Copies follow declaration order, and each guarded assignment is independent. An unbound
        // parameter is never written, so its model property keeps the model's own value.
        if (_BfdSpecified)
        {
            _BgpNeighborConfig.Bfd = Bfd;
        }
        if (_DescriptionSpecified)
        {
            _BgpNeighborConfig.Description = Description;
        }
        if (_SelfSpecified)
        {
            _BgpNeighborConfig.Self = Self;
        }
        if (_RouteFilteringSpecified)
        {
            _BgpNeighborConfig.RouteFiltering = RouteFiltering;
        }
        if (_HoldDownTimeSpecified)
        {
            _BgpNeighborConfig.HoldDownTime = HoldDownTime;
        }
        if (_AllowAsInSpecified)
        {
            _BgpNeighborConfig.AllowAsIn = AllowAsIn;
        }
        if (_DisplayNameSpecified)
        {
            _BgpNeighborConfig.DisplayName = DisplayName;
        }
        // After normal PowerShell binding both mandatory flags are true, so these two copies run
        // on every call. The guards simply mirror the optional ones.
        if (_RemoteAsNumSpecified)
        {
            _BgpNeighborConfig.RemoteAsNum = RemoteAsNum;
        }
        if (_NeighborAddressSpecified)
        {
            _BgpNeighborConfig.NeighborAddress = NeighborAddress;
        }
        if (_MaximumHopLimitSpecified)
        {
            _BgpNeighborConfig.MaximumHopLimit = MaximumHopLimit;
        }
        if (_InRouteFiltersSpecified)
        {
            _BgpNeighborConfig.InRouteFilters = InRouteFilters;
        }
        if (_ChildrenSpecified)
        {
            _BgpNeighborConfig.Children = Children;
        }
        if (_TagsSpecified)
        {
            _BgpNeighborConfig.Tags = Tags;
        }
        if (_PasswordSpecified)
        {
            _BgpNeighborConfig.Password = Password;
        }
        if (_KeepAliveTimeSpecified)
        {
            _BgpNeighborConfig.KeepAliveTime = KeepAliveTime;
        }
        if (_GracefulRestartModeSpecified)
        {
            _BgpNeighborConfig.GracefulRestartMode = GracefulRestartMode;
        }
        if (_EnabledSpecified)
        {
            _BgpNeighborConfig.Enabled = Enabled;
        }
        if (_ResourceTypeSpecified)
        {
            _BgpNeighborConfig.ResourceType = ResourceType;
        }
        if (_SourceAddressesSpecified)
        {
            _BgpNeighborConfig.SourceAddresses = SourceAddresses;
        }
        if (_RevisionSpecified)
        {
            _BgpNeighborConfig.Revision = Revision;
        }
        if (_OutRouteFiltersSpecified)
        {
            _BgpNeighborConfig.OutRouteFilters = OutRouteFilters;
        }
        if (_IdSpecified)
        {
            _BgpNeighborConfig.Id = Id;
        }
        if (_NeighborLocalAsConfigSpecified)
        {
            _BgpNeighborConfig.NeighborLocalAsConfig = NeighborLocalAsConfig;
        }
        // Validate sees the neighbor with Bfd, RouteFiltering and NeighborLocalAsConfig already
        // attached. Whether it checks inside those nested objects depends on the model, not on
        // this cmdlet.
        var _validationResult = _BgpNeighborConfig.Validate();
        if (_validationResult != null && _validationResult.Any())
        {
            // One ErrorRecord is written per entry, with the entry as its target object, so a
            // caller using -ErrorVariable gets every problem found for this neighbor.
            foreach (var error in _validationResult)
                WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));

            // Throwing makes the failure terminating. In a piped run this also stops processing of
            // the BgpBfdConfig inputs that have not yet arrived.
            throw new ArgumentException();
        }
        WriteObject(_BgpNeighborConfig);
    }
    }
}
