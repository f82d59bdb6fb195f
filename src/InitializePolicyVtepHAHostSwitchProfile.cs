namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;

    /// <summary>
    /// Cmdlet that builds a PolicyVtepHAHostSwitchProfile, validates it and writes it out.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyVtepHAHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyVtepHAHostSwitchProfile))]
    public class InitializePolicyVtepHAHostSwitchProfile : PSCmdlet {

        private string _Description;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private bool _DescriptionSpecified;

        /// <summary>
        /// Unsigned, so PowerShell rejects a negative timeout when binding the parameter, before
        /// the object is built.
        /// </summary>
        private uint _FailoverTimeout;

        /// <summary>
        /// <para type="description">Timeout in seconds for deciding when to route away from a DOWN TEP</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public uint FailoverTimeout {
            get {
                return _FailoverTimeout;
            }
            set {
                _FailoverTimeout = value;
                this._FailoverTimeoutSpecified = true;
            }
        }

        private bool _FailoverTimeoutSpecified;

        private bool _AutoRecovery;

        /// <summary>
        /// <para type="description">Enable or disable BFD high availability auto recovery. By default, it is enabled. When it is disabled, HA is disabled.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool AutoRecovery {
            get {
                return _AutoRecovery;
            }
            set {
                _AutoRecovery = value;
                this._AutoRecoverySpecified = true;
            }
        }

        private bool _AutoRecoverySpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                this._SelfSpecified = true;
            }
        }

        private bool _SelfSpecified;

        /// <summary>
        /// Per the help text, the value must lie between 300 and 65535 and be larger than
        /// FailoverTimeout plus 20; for a timeout of 300, the minimum wait is 321.
        /// </summary>
        private int _AutoRecoveryInitialWait;

        /// <summary>
        /// <para type="description">The time an edge will wait from its boot up time to recover. By default, auto recovery initial wait is 300 seconds. The initial recover time must between 300 seconds to 65535 seconds. It needs to be larger than the sum of failover timeout and 20 seconds.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public int AutoRecoveryInitialWait {
            get {
                return _AutoRecoveryInitialWait;
            }
            set {
                _AutoRecoveryInitialWait = value;
                this._AutoRecoveryInitialWaitSpecified = true;
            }
        }

        private bool _AutoRecoveryInitialWaitSpecified;

        private string _DisplayName;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private bool _DisplayNameSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private bool _ChildrenSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _TagsSpecified;

        /// <summary>
        /// Per the help text, the range is 600 to 65535; the value must be larger than
        /// FailoverTimeout plus 20 and at least AutoRecoveryInitialWait. With a wait of 300 and a
        /// timeout of 10, the backoff must be at least 600.
        /// </summary>
        private int _AutoRecoveryMaxBackoff;

        /// <summary>
        /// <para type="description">Maximum backoff time in seconds after BFD session failure to recover HA. By default, auto recovery max off is 1800 seconds. The auto recovery max off time must between 600 seconds to 65535 seconds. It needs to be larger than the sum of failover timeout and 20 seconds. And it needs to be larger or equal than the auto recover initial wait.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public int AutoRecoveryMaxBackoff {
            get {
                return _AutoRecoveryMaxBackoff;
            }
            set {
                _AutoRecoveryMaxBackoff = value;
                this._AutoRecoveryMaxBackoffSpecified = true;
            }
        }

        private bool _AutoRecoveryMaxBackoffSpecified;

        private bool _Enabled;

        /// <summary>
        /// <para type="description">Turn on / off high availability switch</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enabled {
            get {
                return _Enabled;
            }
            set {
                _Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        private bool _EnabledSpecified;

        private string _ResourceType;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private bool _ResourceTypeSpecified;

        private int _Revision;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private bool _RevisionSpecified;

        private string _Id;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                this._IdSpecified = true;
            }
        }

        private bool _IdSpecified;

        /// <summary>
        /// Every bound value, the mandatory timing values included, is copied onto the instance
        /// before it is validated.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyVtepHAHostSwitchProfile");
            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PolicyVtepHAHostSwitchProfile();
            if (this._DescriptionSpecified) {
                instance.Description = this.Description;
            }
            if (this._FailoverTimeoutSpecified) {
                instance.FailoverTimeout = this.FailoverTimeout;
            }
            if (this._AutoRecoverySpecified) {
                instance.AutoRecovery = this.AutoRecovery;
            }
            if (this._SelfSpecified) {
                instance.Self = this.Self;
            }
            if (this._AutoRecoveryInitialWaitSpecified) {
                instance.AutoRecoveryInitialWait = this.AutoRecoveryInitialWait;
            }
            if (this._DisplayNameSpecified) {
                instance.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                instance.Children = this.Children;
            }
            if (this._TagsSpecified) {
                instance.Tags = this.Tags;
            }
            if (this._AutoRecoveryMaxBackoffSpecified) {
                instance.AutoRecoveryMaxBackoff = this.AutoRecoveryMaxBackoff;
            }
            if (this._EnabledSpecified) {
                instance.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                instance.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                instance.Id = this.Id;
            }
            // Any failure here comes from the profile as built above from the bound values.
            var validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after every validation error record has been written; no profile is
                // output in that case.
                throw new System.ArgumentException();
            }

            WriteObject(instance);
        }
    }
}
