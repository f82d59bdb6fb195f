/*
 * Builds a SegmentSecurityProfile from optional switches, lists, a rate-limit object and common
 * metadata, validates it, and writes it to the pipeline. Every parameter is optional. Each setter
 * records that the parameter was bound, and ProcessRecord copies only those parameters onto a
 * fresh model, so unbound settings keep the model's defaults. If validation reports anything, each
 * message becomes an error record and an ArgumentException stops the command before any output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "SegmentSecurityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SegmentSecurityProfile))]
    public class InitializeSegmentSecurityProfile : PSCmdlet
    {
        /// <summary>
        /// For the bool parameters, the field is false both when $false is passed and when nothing
        /// is passed. The flag is what makes an explicit $false reach the model while omission
        /// leaves it untouched.
        /// </summary>
        private bool _DhcpServerBlockEnabled;
        private bool _DhcpServerBlockEnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool DhcpServerBlockEnabled
        {
            get { return _DhcpServerBlockEnabled; }
            set { _DhcpServerBlockEnabled = value; _DhcpServerBlockEnabledSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// RateLimits takes a whole TrafficRateLimits object built elsewhere. It is passed on as
        /// given, without inspection here.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TrafficRateLimits _RateLimits;
        private bool _RateLimitsSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TrafficRateLimits RateLimits
        {
            get { return _RateLimits; }
            set { _RateLimits = value; _RateLimitsSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private bool _RaGuardEnabled;
        private bool _RaGuardEnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool RaGuardEnabled
        {
            get { return _RaGuardEnabled; }
            set { _RaGuardEnabled = value; _RaGuardEnabledSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// The strings in BpduFilterAllow are not parsed or checked by this cmdlet; any format rule
        /// can come only from Validate.
        /// </summary>
        private System.Collections.Generic.List<string> _BpduFilterAllow;
        private bool _BpduFilterAllowSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> BpduFilterAllow
        {
            get { return _BpduFilterAllow; }
            set { _BpduFilterAllow = value; _BpduFilterAllowSpecified = true; }
        }

        private bool _DhcpServerBlockV6Enabled;
        private bool _DhcpServerBlockV6EnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool DhcpServerBlockV6Enabled
        {
            get { return _DhcpServerBlockV6Enabled; }
            set { _DhcpServerBlockV6Enabled = value; _DhcpServerBlockV6EnabledSpecified = true; }
        }

        /// <summary>
        /// RateLimitsEnabled and RateLimits are separate parameters, each copied under its own
        /// flag. Nothing in this cmdlet ties one to the other.
        /// </summary>
        private bool _RateLimitsEnabled;
        private bool _RateLimitsEnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool RateLimitsEnabled
        {
            get { return _RateLimitsEnabled; }
            set { _RateLimitsEnabled = value; _RateLimitsEnabledSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// BpduFilterEnable and BpduFilterAllow are likewise copied independently of each other.
        /// </summary>
        private bool _BpduFilterEnable;
        private bool _BpduFilterEnableSpecified;

        [Parameter(Mandatory = false)]
        public bool BpduFilterEnable
        {
            get { return _BpduFilterEnable; }
            set { _BpduFilterEnable = value; _BpduFilterEnableSpecified = true; }
        }

        /// <summary>
        /// An int field reads 0 when unbound, so -Revision 0 is told apart from omission only by
        /// _RevisionSpecified.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private bool _DhcpClientBlockV6Enabled;
        private bool _DhcpClientBlockV6EnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool DhcpClientBlockV6Enabled
        {
            get { return _DhcpClientBlockV6Enabled; }
            set { _DhcpClientBlockV6Enabled = value; _DhcpClientBlockV6EnabledSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        private bool _NonIpTrafficBlockEnabled;
        private bool _NonIpTrafficBlockEnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool NonIpTrafficBlockEnabled
        {
            get { return _NonIpTrafficBlockEnabled; }
            set { _NonIpTrafficBlockEnabled = value; _NonIpTrafficBlockEnabledSpecified = true; }
        }

        private bool _DhcpClientBlockEnabled;
        private bool _DhcpClientBlockEnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool DhcpClientBlockEnabled
        {
            get { return _DhcpClientBlockEnabled; }
            set { _DhcpClientBlockEnabled = value; _DhcpClientBlockEnabledSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityProfile");
            // A new profile is created for each ProcessRecord call and filled only from the bound
            // parameters.
            var item = new EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityProfile();
            if (_DhcpServerBlockEnabledSpecified)
            {
                item.DhcpServerBlockEnabled = DhcpServerBlockEnabled;
            }
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_RateLimitsSpecified)
            {
                item.RateLimits = RateLimits;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            // Example: -RaGuardEnabled $false sets the flag, so item.RaGuardEnabled is explicitly
            // set to false. If the parameter is omitted, this assignment is skipped and the
            // model's default stands.
            if (_RaGuardEnabledSpecified)
            {
                item.RaGuardEnabled = RaGuardEnabled;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                item.Children = Children;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            if (_BpduFilterAllowSpecified)
            {
                item.BpduFilterAllow = BpduFilterAllow;
            }
            if (_DhcpServerBlockV6EnabledSpecified)
            {
                item.DhcpServerBlockV6Enabled = DhcpServerBlockV6Enabled;
            }
            if (_RateLimitsEnabledSpecified)
            {
                item.RateLimitsEnabled = RateLimitsEnabled;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_BpduFilterEnableSpecified)
            {
                item.BpduFilterEnable = BpduFilterEnable;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_DhcpClientBlockV6EnabledSpecified)
            {
                item.DhcpClientBlockV6Enabled = DhcpClientBlockV6Enabled;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }
            if (_NonIpTrafficBlockEnabledSpecified)
            {
                item.NonIpTrafficBlockEnabled = NonIpTrafficBlockEnabled;
            }
            // This is the last flag check. Every block reads only its own flag, so each bound
            // parameter is copied exactly once.
            if (_DhcpClientBlockEnabledSpecified)
            {
                item.DhcpClientBlockEnabled = DhcpClientBlockEnabled;
            }
            // Validation runs on the profile as built above. Its outcome alone decides between
            // writing errors and emitting the object.
            var validationResult = item.Validate();

            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    // One non-terminating error is written per validation entry, with the entry's
                    // message, an empty error id, and the entry as target object.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // The bare ArgumentException is thrown after the loop so the caller sees all
                // messages before the command fails.
                throw new ArgumentException();
            }
            // Written only when validation produced no entries.
            WriteObject(item);
        }
    }
}
