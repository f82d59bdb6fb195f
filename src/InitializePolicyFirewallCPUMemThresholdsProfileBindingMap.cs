/*
 * Produces a PolicyFirewallCPUMemThresholdsProfileBindingMap model from cmdlet parameters. Its two
 * Mandatory parameters are SequenceNumber and ProfilePath, and PowerShell must bind both before
 * ProcessRecord runs. As with the other properties, each setter stores the value and raises a
 * Specified flag. ProcessRecord then copies each flagged value onto a fresh model, including the
 * TransportNodes and AppliedTo lists as bound. The model's Validate result gates the output: any
 * problems are written as InvalidArgument errors and an exception ends the call. Otherwise the
 * single model is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that emits one PolicyFirewallCPUMemThresholdsProfileBindingMap. It is validated
    /// before output, and nothing is written if any check fails.
    /// </summary>
    [Cmdlet("Initialize", "PolicyFirewallCPUMemThresholdsProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.PolicyFirewallCPUMemThresholdsProfileBindingMap))]
    public class InitializePolicyFirewallCPUMemThresholdsProfileBindingMap : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        private Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private List<Model.PolicyResourceReference> _TransportNodes;
        private bool _TransportNodesSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.PolicyResourceReference> TransportNodes {
            get {
                return this._TransportNodes;
            }
            set {
                this._TransportNodes = value;
                this._TransportNodesSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private ulong _SequenceNumber;
        /// <summary>
        /// SequenceNumber is Mandatory, so in any invocation that reaches ProcessRecord the binder
        /// has already called the setter and this flag is true.
        /// </summary>
        private bool _SequenceNumberSpecified;

        [Parameter(Mandatory = true)]
        public ulong SequenceNumber {
            get {
                return this._SequenceNumber;
            }
            set {
                this._SequenceNumber = value;
                this._SequenceNumberSpecified = true;
            }
        }
        private List<string> _AppliedTo;
        /// <summary>
        /// AppliedTo holds plain strings. This cmdlet applies no check to their content, so any
        /// entry, including an empty one, is passed on to the model and then to Validate.
        /// </summary>
        private bool _AppliedToSpecified;

        [Parameter(Mandatory = false)]
        public List<string> AppliedTo {
            get {
                return this._AppliedTo;
            }
            set {
                this._AppliedTo = value;
                this._AppliedToSpecified = true;
            }
        }
        private List<Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        private List<Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private string _ProfilePath;
        /// <summary>
        /// ProfilePath is Mandatory, and by default PowerShell rejects null or an empty string for
        /// a mandatory string parameter. So a successful binding leaves this flag true and the path
        /// non-empty.
        /// </summary>
        private bool _ProfilePathSpecified;

        [Parameter(Mandatory = true)]
        public string ProfilePath {
            get {
                return this._ProfilePath;
            }
            set {
                this._ProfilePath = value;
                this._ProfilePathSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        /// <summary>
        /// Runs after binding; the model is built fresh here on each call, so no state from an
        /// earlier record carries into the new object.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyFirewallCPUMemThresholdsProfileBindingMap");
            var resultValue = new Model.PolicyFirewallCPUMemThresholdsProfileBindingMap();
            if (_DescriptionSpecified) {
                resultValue.Description = Description;
            }
            if (_SelfSpecified) {
                resultValue.Self = Self;
            }
            if (_TransportNodesSpecified) {
                resultValue.TransportNodes = TransportNodes;
            }
            if (_DisplayNameSpecified) {
                resultValue.DisplayName = DisplayName;
            }
            // Any ulong value, 0 included, is copied unchanged; this cmdlet adds no ordering or
            // uniqueness rule across binding maps.
            if (_SequenceNumberSpecified) {
                resultValue.SequenceNumber = SequenceNumber;
            }
            if (_AppliedToSpecified) {
                resultValue.AppliedTo = AppliedTo;
            }
            if (_ChildrenSpecified) {
                resultValue.Children = Children;
            }
            if (_TagsSpecified) {
                resultValue.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                resultValue.ResourceType = ResourceType;
            }
            // For any invocation that gets this far this branch is taken, since binding cannot
            // succeed without ProfilePath.
            if (_ProfilePathSpecified) {
                resultValue.ProfilePath = ProfilePath;
            }
            if (_RevisionSpecified) {
                resultValue.Revision = Revision;
            }
            if (_IdSpecified) {
                resultValue.Id = Id;
            }
            // Validate may return null. The null test runs first, so Any() is never called on
            // null, and a null result counts as no problems.
            var resultValidation = resultValue.Validate();
            if (resultValidation != null && resultValidation.Any()) {
                foreach (var validation in resultValidation) {
                    // Example: a single failed check gives one error record whose exception
                    // message is that check's ErrorMessage, with category InvalidArgument and the
                    // check itself as target.
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // Non-terminating errors would let execution continue to WriteObject; this
                // exception stops it so an invalid map is never emitted.
                throw new ArgumentException();
            }
            // Written only when Validate reported nothing for the filled model.
            WriteObject(resultValue);
        }
    }
}
