/*
 * Builds a RouteControllerBgpNeighborConfig from 20 parameters, validates it, and either emits it
 * or fails. RemoteAsNum, NeighborAddress and SourceAddresses are mandatory. Bfd also takes
 * pipeline input, so ProcessRecord runs once per piped BgpBfdConfig and emits one config per item,
 * each built afresh from the values bound so far. Setters raise flags and nothing lowers them, so
 * a value bound once carries into every later record. The first record that fails validation
 * writes its findings and throws, which ends the whole pipeline run.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Exposed as Initialize-RouteControllerBgpNeighborConfig. The three mandatory parameters are
    /// bound, or prompted for, before the first ProcessRecord call.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteControllerBgpNeighborConfig")]
    [OutputType(typeof(RouteControllerBgpNeighborConfig))]
    public class InitializeRouteControllerBgpNeighborConfig : PSCmdlet {
        /// <summary>
        /// Filled from the pipeline as well as by name. Each piped object overwrites this field and
        /// raises the flag before its ProcessRecord call.
        /// </summary>
        private BgpBfdConfig _Bfd;
        private bool _BfdSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// HoldDownTime, KeepAliveTime and MaximumHopLimit are ints whose 0 default cannot be told
        /// from an explicit 0 by value, so their flags make that distinction. This cmdlet checks no
        /// range for them.
        /// </summary>
        private int _HoldDownTime;
        private bool _HoldDownTimeSpecified;
        private bool _AllowAsIn;
        private bool _AllowAsInSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Kept as a string, so binding accepts any text. This cmdlet does not parse it as a
        /// number.
        /// </summary>
        private string _RemoteAsNum;
        private bool _RemoteAsNumSpecified;
        private string _NeighborAddress;
        private bool _NeighborAddressSpecified;
        private int _MaximumHopLimit;
        private bool _MaximumHopLimitSpecified;
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _Password;
        private bool _PasswordSpecified;
        private int _KeepAliveTime;
        private bool _KeepAliveTimeSpecified;
        /// <summary>
        /// GatewayIps and SourceAddresses are string lists. The cmdlet itself parses no entry, so
        /// any checking of their contents is left to Validate.
        /// </summary>
        private System.Collections.Generic.List<string> _GatewayIps;
        private bool _GatewayIpsSpecified;
        /// <summary>
        /// An enum nested in the model type, so binding converts and checks the name. The flag
        /// keeps the enum's zero value off the config when the parameter is omitted.
        /// </summary>
        private RouteControllerBgpNeighborConfig.GracefulRestartModeEnum _GracefulRestartMode;
        private bool _GracefulRestartModeSpecified;
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Mandatory, so by default PowerShell refuses null or an empty collection for it.
        /// </summary>
        private System.Collections.Generic.List<string> _SourceAddresses;
        private bool _SourceAddressesSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// ValueFromPipeline binds each piped BgpBfdConfig here. For example, piping two of them
        /// runs ProcessRecord twice and yields two configs that differ only in Bfd.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public BgpBfdConfig Bfd {
            get => _Bfd;
            set {
                _Bfd = value;
                _BfdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Description {
            get => _Description;
            set {
                _Description = value;
                _DescriptionSpecified = true;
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
        public int HoldDownTime {
            get => _HoldDownTime;
            set {
                _HoldDownTime = value;
                _HoldDownTimeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool AllowAsIn {
            get => _AllowAsIn;
            set {
                _AllowAsIn = value;
                _AllowAsInSpecified = true;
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

        [Parameter(Mandatory = true)]
        public string RemoteAsNum {
            get => _RemoteAsNum;
            set {
                _RemoteAsNum = value;
                _RemoteAsNumSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string NeighborAddress {
            get => _NeighborAddress;
            set {
                _NeighborAddress = value;
                _NeighborAddressSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int MaximumHopLimit {
            get => _MaximumHopLimit;
            set {
                _MaximumHopLimit = value;
                _MaximumHopLimitSpecified = true;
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
        public System.Collections.Generic.List<Tag> Tags {
            get => _Tags;
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Password {
            get => _Password;
            set {
                _Password = value;
                _PasswordSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int KeepAliveTime {
            get => _KeepAliveTime;
            set {
                _KeepAliveTime = value;
                _KeepAliveTimeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> GatewayIps {
            get => _GatewayIps;
            set {
                _GatewayIps = value;
                _GatewayIpsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public RouteControllerBgpNeighborConfig.GracefulRestartModeEnum GracefulRestartMode {
            get => _GracefulRestartMode;
            set {
                _GracefulRestartMode = value;
                _GracefulRestartModeSpecified = true;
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

        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> SourceAddresses {
            get => _SourceAddresses;
            set {
                _SourceAddresses = value;
                _SourceAddressesSpecified = true;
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
        public string Id {
            get => _Id;
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Called once per pipeline item, or once when there is no pipeline input. Each call builds
        /// a new config from the current fields.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteControllerBgpNeighborConfig");
            RouteControllerBgpNeighborConfig result = new RouteControllerBgpNeighborConfig();
            // On a later record, the flag is still raised from an earlier one, so the latest piped
            // Bfd is copied each time.
            if (_BfdSpecified)
            {
                result.Bfd = Bfd;
            }
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_HoldDownTimeSpecified)
            {
                // For example, -HoldDownTime 0 raises the flag and writes 0 here. Leaving
                // HoldDownTime out skips this assignment and keeps the config's own value.
                result.HoldDownTime = HoldDownTime;
            }
            if (_AllowAsInSpecified)
            {
                result.AllowAsIn = AllowAsIn;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_RemoteAsNumSpecified)
            {
                // This check, and the NeighborAddress and SourceAddresses checks, always pass when
                // run from PowerShell, because mandatory binding has already raised their flags.
                result.RemoteAsNum = RemoteAsNum;
            }
            if (_NeighborAddressSpecified)
            {
                result.NeighborAddress = NeighborAddress;
            }
            if (_MaximumHopLimitSpecified)
            {
                result.MaximumHopLimit = MaximumHopLimit;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_PasswordSpecified)
            {
                result.Password = Password;
            }
            if (_KeepAliveTimeSpecified)
            {
                result.KeepAliveTime = KeepAliveTime;
            }
            if (_GatewayIpsSpecified)
            {
                result.GatewayIps = GatewayIps;
            }
            if (_GracefulRestartModeSpecified)
            {
                result.GracefulRestartMode = GracefulRestartMode;
            }
            if (_EnabledSpecified)
            {
                result.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SourceAddressesSpecified)
            {
                result.SourceAddresses = SourceAddresses;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }

            #pragma warning disable CS0618
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var v in validationResults)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(v.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        v));
                }
                // Throwing here ends the pipeline. Items not yet processed produce no config,
                // while configs already emitted for earlier items stay in the output.
                throw new ArgumentException();
            }

            // Reached only for a config with no findings, and emits one object for this record.
            WriteObject(result);
        }
    }
}
