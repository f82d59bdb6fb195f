/*
 * Lets a PowerShell user build a FloodProtectionProfile model from optional named parameters,
 * including several Int64 connection and flow limits. Each setter stores its value and raises a
 * Specified flag; ProcessRecord copies only flagged values onto a new model, so omitted limits
 * keep the model's own defaults rather than becoming zero. The finished model is checked with its
 * Validate method, and any results are written as errors before a terminating exception, otherwise
 * the model is emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "FloodProtectionProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfile))]
    public class InitializeFloodProtectionProfile : PSCmdlet {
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
        /// The limit parameters are Int64 value types with no range check here; an omitted limit
        /// reads as 0 from the getter, which is why the Specified flag, not the value, decides
        /// whether it is copied.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 IcmpActiveFlowLimit {
            get {
                return _IcmpActiveFlowLimit;
            }
            set {
                _IcmpActiveFlowLimit = value;
                _IcmpActiveFlowLimitSpecified = true;
            }
        }
        private System.Int64 _IcmpActiveFlowLimit;
        private bool _IcmpActiveFlowLimitSpecified;
        [Parameter(Mandatory = false)]
        public System.Int64 UdpActiveFlowLimit {
            get {
                return _UdpActiveFlowLimit;
            }
            set {
                _UdpActiveFlowLimit = value;
                _UdpActiveFlowLimitSpecified = true;
            }
        }
        private System.Int64 _UdpActiveFlowLimit;
        private bool _UdpActiveFlowLimitSpecified;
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
        /// <summary>
        /// TcpHalfOpenConnLimit follows the same pattern: an explicit -TcpHalfOpenConnLimit 0 sets
        /// the flag and is copied as 0, while leaving it out skips the copy.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 TcpHalfOpenConnLimit {
            get {
                return _TcpHalfOpenConnLimit;
            }
            set {
                _TcpHalfOpenConnLimit = value;
                _TcpHalfOpenConnLimitSpecified = true;
            }
        }
        private System.Int64 _TcpHalfOpenConnLimit;
        private bool _TcpHalfOpenConnLimitSpecified;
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
        /// OtherActiveConnLimit is tracked separately from the ICMP and UDP flow limits; each limit
        /// is copied only when its own flag is set.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 OtherActiveConnLimit {
            get {
                return _OtherActiveConnLimit;
            }
            set {
                _OtherActiveConnLimit = value;
                _OtherActiveConnLimitSpecified = true;
            }
        }
        private System.Int64 _OtherActiveConnLimit;
        private bool _OtherActiveConnLimitSpecified;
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

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfile");

            var _finalModel = new EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfile();
            if (_DescriptionSpecified)
            {
                _finalModel.Description = Description;
            }
            if (_SelfSpecified)
            {
                _finalModel.Self = Self;
            }
            // Example: -IcmpActiveFlowLimit 5000 sets the flag, so the model receives 5000;
            // without the parameter this block is skipped and the model keeps its constructor
            // value.
            if (_IcmpActiveFlowLimitSpecified)
            {
                _finalModel.IcmpActiveFlowLimit = IcmpActiveFlowLimit;
            }
            if (_UdpActiveFlowLimitSpecified)
            {
                _finalModel.UdpActiveFlowLimit = UdpActiveFlowLimit;
            }
            if (_DisplayNameSpecified)
            {
                _finalModel.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _finalModel.Children = Children;
            }
            if (_TcpHalfOpenConnLimitSpecified)
            {
                _finalModel.TcpHalfOpenConnLimit = TcpHalfOpenConnLimit;
            }
            if (_TagsSpecified)
            {
                _finalModel.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                _finalModel.ResourceType = ResourceType;
            }
            if (_OtherActiveConnLimitSpecified)
            {
                _finalModel.OtherActiveConnLimit = OtherActiveConnLimit;
            }
            if (_RevisionSpecified)
            {
                _finalModel.Revision = Revision;
            }
            if (_IdSpecified)
            {
                _finalModel.Id = Id;
            }

            // Any range rules for the limits are left to Validate, which sees the fully populated
            // model; its results are read below for their ErrorMessage.
            var _result = _finalModel.Validate();

            // A null result and an empty one are both treated as valid.
            if(_result != null && _result.Any())
            {
                foreach (var item in _result)
                {
                    // Each result becomes a separate non-terminating InvalidArgument error with an
                    // empty error id and the result as target object, so every problem is
                    // reported.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // The terminating exception after the messages ensures WriteObject is not reached
                // for an invalid model.
                throw new ArgumentException();
            }

            WriteObject(_finalModel);
        }

    }
}
