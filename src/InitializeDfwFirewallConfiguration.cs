using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DfwFirewallConfiguration in
    /// memory that can be used subsequently in calls to other cmdlets or API operations.</para>
    /// <para type="description">Distributed Firewall configuration Distributed Firewall
    /// configuration for a security domain</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DfwFirewallConfiguration</code>
    ///        <para>Initializes a new instance of [DfwFirewallConfiguration] that can be
    /// subsequently used in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DfwFirewallConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DfwFirewallConfiguration))]
    public class InitializeDfwFirewallConfiguration : PSCmdlet {
        /// <summary>
        /// <para type="description">Flag to disable auto-generated drafts for this environment
        /// Flag to disable auto-generated drafts. If set to true, the auto drafts feature will be
        /// disabled. Policy manager will not generate drafts automatically even if(1)
        /// BaseRevisionId is outdated(2) Local changes conflict with remote changes(3) API
        /// revision skipped Default value is false.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">DisableAutoDrafts</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool DisableAutoDrafts {
            // The setter also records that the value was bound, so an explicit false can be told
            // apart from a parameter that was never given.
            get { return _DisableAutoDrafts; }
            set {
                    _DisableAutoDrafts = value;
                    _DisableAutoDraftsSpecified = true;
            }
        }
        /// <summary>
        /// The backing value alone cannot show whether the parameter was supplied, because false is
        /// also the default.
        /// </summary>
        private bool _DisableAutoDrafts;
        /// <summary>
        /// This is set only by the setter and never cleared, so once bound it stays true for the
        /// life of this cmdlet instance.
        /// </summary>
        private bool _DisableAutoDraftsSpecified;

        /// <summary>
        /// <para type="description">Description for display</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Description</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string Description {
            // Null is a valid bound value, so the companion flag, not a null check, shows whether
            // Description was given.
            get { return _Description; }
            set {
                    _Description = value;
                    _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Enable/disable inline Identity Firewall by default. Inline
        /// Identity Firewall is applied to all VMs if enabled. Inline Identity Firewall is
        /// disabled if not set. Identity Firewall optional configuration could be used to enable
        /// it for specific VMs. Identity Firewall optional configuration takes precedence over this
        /// one.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">IdfwEnabled</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool IdfwEnabled {
            // The setter follows the same pattern as every parameter here: store the value, then
            // mark it as specified.
            get { return _IdfwEnabled; }
            set {
                    _IdfwEnabled = value;
                    _IdfwEnabledSpecified = true;
            }
        }
        private bool _IdfwEnabled;
        private bool _IdfwEnabledSpecified;

        /// <summary>
        /// <para type="description">Self reference of the DFW configuration instance. Server
        /// populated field during retrieval.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Self</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            // A bound null still sets the Specified flag, so "given as null" differs from "not
            // given".
            get { return _Self; }
            set {
                    _Self = value;
                    _SelfSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Flag to enable/disable global addrset mode Flag to
        /// enable/disable global addrset mode.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">GlobalAddrsetModeEnabled</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool GlobalAddrsetModeEnabled {
            get { return _GlobalAddrsetModeEnabled; }
            set {
                    _GlobalAddrsetModeEnabled = value;
                    _GlobalAddrsetModeEnabledSpecified = true;
            }
        }
        private bool _GlobalAddrsetModeEnabled;
        private bool _GlobalAddrsetModeEnabledSpecified;

        /// <summary>
        /// <para type="description">Flag to enable/disable Identity Event Log scraper feature
        /// Flag to enable/disable Identity Event Log scraper feature. This boolean field provides
        /// options to turn IDFW Event Log scraper feature on or off, which is default to off.
        /// </para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">IdfwEventLogScraperEnabled</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool IdfwEventLogScraperEnabled {
            // The default false is indistinguishable from an explicit false without the flag set
            // below.
            get { return _IdfwEventLogScraperEnabled; }
            set {
                    _IdfwEventLogScraperEnabled = value;
                    _IdfwEventLogScraperEnabledSpecified = true;
            }
        }
        private bool _IdfwEventLogScraperEnabled;
        private bool _IdfwEventLogScraperEnabledSpecified;

        /// <summary>
        /// <para type="description">Flag to enable/disable global macset optimization mode Flag to
        /// enable/disable global macset optimization mode.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">GlobalMacsetOptimizationModeEnabled</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool GlobalMacsetOptimizationModeEnabled {
            get { return _GlobalMacsetOptimizationModeEnabled; }
            set {
                    _GlobalMacsetOptimizationModeEnabled = value;
                    _GlobalMacsetOptimizationModeEnabledSpecified = true;
            }
        }
        private bool _GlobalMacsetOptimizationModeEnabled;
        private bool _GlobalMacsetOptimizationModeEnabledSpecified;

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">DisplayName</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                    _DisplayName = value;
                    _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">This has an array of child resources and their type. Each
        /// child resource consists of a string attribute that is the resource type name like child
        /// Segment, Group, Service etc and the complete child JSON.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Children</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            // The list is stored by reference as PowerShell binds it; an empty list still counts
            // as specified.
            get { return _Children; }
            set {
                    _Children = value;
                    _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Tags</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            // An empty Tags list marks the parameter as specified, just as a non-empty one does.
            get { return _Tags; }
            set {
                    _Tags = value;
                    _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Flag to enable/disable Identity Firewall Loginsight feature
        /// Flag to enable/disable Identity Firewall Loginsight feature. This boolean field provides
        /// options to turn IDFW Loginsight feature on or off, which is default to off.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">IdfwLoginsightEnabled</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool IdfwLoginsightEnabled {
            get { return _IdfwLoginsightEnabled; }
            set {
                    _IdfwLoginsightEnabled = value;
                    _IdfwLoginsightEnabledSpecified = true;
            }
        }
        private bool _IdfwLoginsightEnabled;
        private bool _IdfwLoginsightEnabledSpecified;

        /// <summary>
        /// <para type="description">Type of Resource embedded Must be set to the value
        /// DfwFirewallConfiguration for instances of this schema<br/>Possible
        /// values:<br/>DfwFirewallConfiguration</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">ResourceType</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType {
            // Any string is accepted at binding time; no check against the allowed values happens
            // in this setter.
            get { return _ResourceType; }
            set {
                    _ResourceType = value;
                    _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Flag to enable/disable duplicate sequence number check.
        /// enforce_duplicate_sequence_number_check flag will be used to enforce the duplication
        /// check of Policy, Rule and tag sequence number. The default value of
        /// enforce_duplicate_sequence_number_check flag is false. Note: Set flag value to false
        /// before restore operation from valid backup file. This is to avoid the failure caused by
        /// duplicate sequence number check.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">EnforceDuplicateSequenceNumberCheck</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool EnforceDuplicateSequenceNumberCheck {
            // The default false here matches the described server default, but the flag still
            // records an explicit false.
            get { return _EnforceDuplicateSequenceNumberCheck; }
            set {
                    _EnforceDuplicateSequenceNumberCheck = value;
                    _EnforceDuplicateSequenceNumberCheckSpecified = true;
            }
        }
        private bool _EnforceDuplicateSequenceNumberCheck;
        private bool _EnforceDuplicateSequenceNumberCheckSpecified;

        /// <summary>
        /// <para type="description">Indicates the current revision number of the object as seen by
        /// NSX-T API server. This attribute is read-only.</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Revision</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public int Revision {
            // Zero is both the default and a legal bound value, so only the flag shows that
            // Revision was given.
            get { return _Revision; }
            set {
                    _Revision = value;
                    _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Used to enable/disable firewall</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">EnableFirewall</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool EnableFirewall {
            get { return _EnableFirewall; }
            set {
                    _EnableFirewall = value;
                    _EnableFirewallSpecified = true;
            }
        }
        private bool _EnableFirewall;
        private bool _EnableFirewallSpecified;

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">Id</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string Id {
            // An empty string is stored as given and still marks Id as specified.
            get { return _Id; }
            set {
                    _Id = value;
                    _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// PowerShell calls this once per input record, so each call builds and emits a separate
        /// object.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DfwFirewallConfiguration");
            // Each call starts from a fresh object, so no state from an earlier record carries
            // over.
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DfwFirewallConfiguration();
            if (_DisableAutoDraftsSpecified) {
                result.DisableAutoDrafts = DisableAutoDrafts;
            }
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_IdfwEnabledSpecified) {
                result.IdfwEnabled = IdfwEnabled;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_GlobalAddrsetModeEnabledSpecified) {
                result.GlobalAddrsetModeEnabled = GlobalAddrsetModeEnabled;
            }
            if (_IdfwEventLogScraperEnabledSpecified) {
                result.IdfwEventLogScraperEnabled = IdfwEventLogScraperEnabled;
            }
            if (_GlobalMacsetOptimizationModeEnabledSpecified) {
                result.GlobalMacsetOptimizationModeEnabled = GlobalMacsetOptimizationModeEnabled;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_IdfwLoginsightEnabledSpecified) {
                result.IdfwLoginsightEnabled = IdfwLoginsightEnabled;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_EnforceDuplicateSequenceNumberCheckSpecified) {
                result.EnforceDuplicateSequenceNumberCheck = EnforceDuplicateSequenceNumberCheck;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_EnableFirewallSpecified) {
                result.EnableFirewall = EnableFirewall;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            var validationResults = result.Validate();

            // A null result from Validate is treated as "no problems" because of the
            // null-conditional test.
            if (validationResults?.Any() == true) {
                // Every problem is reported before stopping, so the user sees all of them at once
                // instead of only the first.
                foreach (var validationResult in validationResults) {
                    // The failing result is attached as the error's target object, which keeps the
                    // detail available to callers inspecting the error record.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing stops the pipeline, so an object that failed its checks is never
                // written out.
                throw new ArgumentException();
            }
            // Writing happens only after validation passed.
            WriteObject(result);
        }
    }
}
