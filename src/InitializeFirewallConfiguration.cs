/*
 * Lets a PowerShell user build a FirewallConfiguration model from optional named parameters. Each
 * setter stores its value and raises a Specified flag, and ProcessRecord copies only flagged
 * values onto a new model, so omitted parameters keep the model's own defaults. The model is then
 * passed through its Validate method: any results are written as non-terminating errors followed
 * by a terminating exception, otherwise the model is emitted to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "FirewallConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FirewallConfiguration))]
    public class InitializeFirewallConfiguration : PSCmdlet {
        /// <summary>
        /// DisableAutoDrafts is a Boolean, not a switch, so callers pass a value such as
        /// -DisableAutoDrafts $true; the flag records that it was given even when the value is
        /// false.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean DisableAutoDrafts {
            get {
                return _DisableAutoDrafts;
            }
            set {
                _DisableAutoDrafts = value;
                _DisableAutoDraftsSpecified = true;
            }
        }
        private System.Boolean _DisableAutoDrafts;
        private bool _DisableAutoDraftsSpecified;
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// GlobalAddrsetModeEnabled and GlobalMacsetOptimizationModeEnabled are independent
        /// Booleans; each is copied only when its own flag is set, so giving one does not touch the
        /// other.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean GlobalAddrsetModeEnabled {
            get {
                return _GlobalAddrsetModeEnabled;
            }
            set {
                _GlobalAddrsetModeEnabled = value;
                _GlobalAddrsetModeEnabledSpecified = true;
            }
        }
        private System.Boolean _GlobalAddrsetModeEnabled;
        private bool _GlobalAddrsetModeEnabledSpecified;
        [Parameter(Mandatory = false)]
        public System.Boolean GlobalMacsetOptimizationModeEnabled {
            get {
                return _GlobalMacsetOptimizationModeEnabled;
            }
            set {
                _GlobalMacsetOptimizationModeEnabled = value;
                _GlobalMacsetOptimizationModeEnabledSpecified = true;
            }
        }
        private System.Boolean _GlobalMacsetOptimizationModeEnabled;
        private bool _GlobalMacsetOptimizationModeEnabledSpecified;
        [Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is not checked here; any Int32 that binds, including zero or a negative number,
        /// goes to the model and is left to Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public System.Boolean EnableFirewall {
            get {
                return _EnableFirewall;
            }
            set {
                _EnableFirewall = value;
                _EnableFirewallSpecified = true;
            }
        }
        private System.Boolean _EnableFirewall;
        private bool _EnableFirewallSpecified;
        [Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private System.String _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Runs once per input record and builds a new model each time from the current backing
        /// fields and flags.
        /// </summary>
        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FirewallConfiguration");

            var _finalModel = new EvteTo.Bindings.Nsx.Policy.Model.FirewallConfiguration();
            // The flag, not the value, decides the copy: for example -DisableAutoDrafts $false
            // sets the model's property to false, while leaving the parameter out skips this block
            // entirely.
            if (_DisableAutoDraftsSpecified)
            {
                _finalModel.DisableAutoDrafts = DisableAutoDrafts;
            }
            if (_DescriptionSpecified)
            {
                _finalModel.Description = Description;
            }
            if (_SelfSpecified)
            {
                _finalModel.Self = Self;
            }
            if (_GlobalAddrsetModeEnabledSpecified)
            {
                _finalModel.GlobalAddrsetModeEnabled = GlobalAddrsetModeEnabled;
            }
            if (_GlobalMacsetOptimizationModeEnabledSpecified)
            {
                _finalModel.GlobalMacsetOptimizationModeEnabled = GlobalMacsetOptimizationModeEnabled;
            }
            if (_DisplayNameSpecified)
            {
                _finalModel.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _finalModel.Children = Children;
            }
            if (_TagsSpecified)
            {
                _finalModel.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                _finalModel.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                _finalModel.Revision = Revision;
            }
            if (_EnableFirewallSpecified)
            {
                // Example: -EnableFirewall $false is copied as false; an omitted EnableFirewall
                // keeps whatever the model constructor assigned.
                _finalModel.EnableFirewall = EnableFirewall;
            }
            if (_IdSpecified)
            {
                _finalModel.Id = Id;
            }

            // Validation runs after all copies so it sees the finished model; its results are read
            // below for their ErrorMessage.
            var _result = _finalModel.Validate();

            // Null and empty results both count as valid; only a non-empty collection stops the
            // record.
            if(_result != null && _result.Any())
            {
                // Every result is written as its own InvalidArgument error, with an empty error id
                // and the result itself as target object, before processing is stopped.
                foreach (var item in _result)
                {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Turns the reported problems into a terminating error, so WriteObject is skipped
                // for an invalid model.
                throw new ArgumentException();
            }

            // Emitted only when validation returned nothing.
            WriteObject(_finalModel);
        }

    }
}
