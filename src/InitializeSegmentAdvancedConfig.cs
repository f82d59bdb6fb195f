/*
 * Builds a SegmentAdvancedConfig model object from optional parameters. Its type matches the
 * AdvancedConfig parameter of Initialize-Segment, so its output can be passed there. Setters
 * record which parameters were bound in paired Specified flags, and ProcessRecord copies only
 * those values onto a new object. Options that were never bound therefore keep the object's
 * constructed state. The result is validated: failures are reported as error records followed by a
 * thrown exception, and otherwise the object goes to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    #region Cmdlet
    /// <summary>
    /// Exposed to PowerShell as Initialize-SegmentAdvancedConfig, writing SegmentAdvancedConfig
    /// objects.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SegmentAdvancedConfig")]
    [OutputType(typeof(SegmentAdvancedConfig))]
    public class InitializeSegmentAdvancedConfig : PSCmdlet {
        #region Fields
        /// <summary>
        /// The bool options are plain bool parameters, not switches, so callers pass them with a
        /// value, such as -InterRouter $true or -InterRouter:$false. The paired flag lets an
        /// explicit false reach the output instead of being treated as omitted.
        /// </summary>
        private bool _InterRouter;
        private bool _InterRouterSpecified;
        private SegmentAdvancedConfig.OriginTypeEnum _OriginType;
        private bool _OriginTypeSpecified;
        private string _UplinkTeamingPolicyName;
        private bool _UplinkTeamingPolicyNameSpecified;
        private bool _LocalEgress;
        private bool _LocalEgressSpecified;
        private bool _Hybrid;
        private bool _HybridSpecified;
        private bool _NodeLocalSwitch;
        private bool _NodeLocalSwitchSpecified;
        private string _NdraProfilePath;
        private bool _NdraProfilePathSpecified;
        private string _OriginId;
        private bool _OriginIdSpecified;
        private bool _Multicast;
        private bool _MulticastSpecified;
        /// <summary>
        /// Connectivity is typed with the enum nested in ConnectivityAdvancedConfig, not one of
        /// SegmentAdvancedConfig's own nested enums, so its accepted names come from that type.
        /// </summary>
        private ConnectivityAdvancedConfig.ConnectivityEnum _Connectivity;
        private bool _ConnectivitySpecified;
        private List<string> _AddressPoolPaths;
        private bool _AddressPoolPathsSpecified;
        /// <summary>
        /// Enum fields start at their zero member; only the flag shows whether the caller actually
        /// chose a member.
        /// </summary>
        private SegmentAdvancedConfig.UrpfModeEnum _UrpfMode;
        private bool _UrpfModeSpecified;
        private List<LocalEgressRoutingEntry> _LocalEgressRoutingPolicies;
        private bool _LocalEgressRoutingPoliciesSpecified;
        #endregion
        #region Properties
        /// <summary>
        /// Each setter stores the value and raises its flag. For example, -Multicast $false leaves
        /// _Multicast false but sets _MulticastSpecified to true, so ProcessRecord writes false to
        /// the output.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool InterRouter {
            get {
                return this._InterRouter;
            }
            set {
                this._InterRouter = value;
                this._InterRouterSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public SegmentAdvancedConfig.OriginTypeEnum OriginType {
            get {
                return this._OriginType;
            }
            set {
                this._OriginType = value;
                this._OriginTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string UplinkTeamingPolicyName {
            get {
                return this._UplinkTeamingPolicyName;
            }
            set {
                this._UplinkTeamingPolicyName = value;
                this._UplinkTeamingPolicyNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool LocalEgress {
            get {
                return this._LocalEgress;
            }
            set {
                this._LocalEgress = value;
                this._LocalEgressSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool Hybrid {
            get {
                return this._Hybrid;
            }
            set {
                this._Hybrid = value;
                this._HybridSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool NodeLocalSwitch {
            get {
                return this._NodeLocalSwitch;
            }
            set {
                this._NodeLocalSwitch = value;
                this._NodeLocalSwitchSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string NdraProfilePath {
            get {
                return this._NdraProfilePath;
            }
            set {
                this._NdraProfilePath = value;
                this._NdraProfilePathSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string OriginId {
            get {
                return this._OriginId;
            }
            set {
                this._OriginId = value;
                this._OriginIdSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool Multicast {
            get {
                return this._Multicast;
            }
            set {
                this._Multicast = value;
                this._MulticastSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public ConnectivityAdvancedConfig.ConnectivityEnum Connectivity {
            get {
                return this._Connectivity;
            }
            set {
                this._Connectivity = value;
                this._ConnectivitySpecified = true;
            }
        }

        /// <summary>
        /// A PowerShell array of strings passed here is converted to the List by binding; passing
        /// the parameter with an empty array still sets the flag.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> AddressPoolPaths {
            get {
                return this._AddressPoolPaths;
            }
            set {
                this._AddressPoolPaths = value;
                this._AddressPoolPathsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public SegmentAdvancedConfig.UrpfModeEnum UrpfMode {
            get {
                return this._UrpfMode;
            }
            set {
                this._UrpfMode = value;
                this._UrpfModeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<LocalEgressRoutingEntry> LocalEgressRoutingPolicies {
            get {
                return this._LocalEgressRoutingPolicies;
            }
            set {
                this._LocalEgressRoutingPolicies = value;
                this._LocalEgressRoutingPoliciesSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Called once per invocation, since no parameter accepts pipeline input. It creates a
        /// fresh SegmentAdvancedConfig and copies flagged values before validating.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentAdvancedConfig");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SegmentAdvancedConfig();
            // Connectivity is assigned first and the rest follow the field order. Each assignment
            // has its own guard, so an omitted option is skipped without affecting the others.
            if (_ConnectivitySpecified) {
                output.Connectivity = Connectivity;
            }
            if (_InterRouterSpecified) {
                output.InterRouter = InterRouter;
            }
            if (_OriginTypeSpecified) {
                output.OriginType = OriginType;
            }
            if (_UplinkTeamingPolicyNameSpecified) {
                output.UplinkTeamingPolicyName = UplinkTeamingPolicyName;
            }
            if (_LocalEgressSpecified) {
                output.LocalEgress = LocalEgress;
            }
            if (_HybridSpecified) {
                output.Hybrid = Hybrid;
            }
            if (_NodeLocalSwitchSpecified) {
                output.NodeLocalSwitch = NodeLocalSwitch;
            }
            if (_NdraProfilePathSpecified) {
                output.NdraProfilePath = NdraProfilePath;
            }
            if (_OriginIdSpecified) {
                output.OriginId = OriginId;
            }
            if (_MulticastSpecified) {
                output.Multicast = Multicast;
            }
            if (_AddressPoolPathsSpecified) {
                output.AddressPoolPaths = AddressPoolPaths;
            }
            if (_UrpfModeSpecified) {
                output.UrpfMode = UrpfMode;
            }
            if (_LocalEgressRoutingPoliciesSpecified) {
                output.LocalEgressRoutingPolicies = LocalEgressRoutingPolicies;
            }
            // Validate checks the assembled object, including the options left as constructed. A
            // null or empty result means it passed.
            var validationResult = output.Validate();
            if (validationResult != null && validationResult.Count() > 0) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResult) {
                    // Every failing result is written as its own InvalidArgument error carrying
                    // that result as the target object, so all problems are reported before
                    // stopping.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after the error records makes the failure terminating and prevents the
                // invalid object from being written.
                throw new ArgumentException();
            }
            // Writes the validated object for the caller, for example to hand to
            // Initialize-Segment's AdvancedConfig parameter.
            WriteObject(output);
        }
    }
    #endregion
}
