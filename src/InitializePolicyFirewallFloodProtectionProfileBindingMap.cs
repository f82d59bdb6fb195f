/*
 * Assembles one PolicyFirewallFloodProtectionProfileBindingMap model from cmdlet parameters and
 * writes it out after validation. Only ProfilePath is Mandatory here; SequenceNumber and every
 * other parameter are optional. Each setter raises a Specified flag, and ProcessRecord transfers
 * only flagged values onto a new model. The model's Validate result then decides the outcome.
 * Reported problems are written as InvalidArgument errors and an exception stops the call;
 * otherwise the model is output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that emits one PolicyFirewallFloodProtectionProfileBindingMap. It is checked before
    /// it is output.
    /// </summary>
    [Cmdlet("Initialize", "PolicyFirewallFloodProtectionProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.PolicyFirewallFloodProtectionProfileBindingMap))]
    public class InitializePolicyFirewallFloodProtectionProfileBindingMap : PSCmdlet {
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
        /// SequenceNumber is optional here, so this flag is what separates an explicit
        /// -SequenceNumber 0 from no sequence number at all.
        /// </summary>
        private bool _SequenceNumberSpecified;

        [Parameter(Mandatory = false)]
        public ulong SequenceNumber {
            get {
                return this._SequenceNumber;
            }
            set {
                this._SequenceNumber = value;
                this._SequenceNumberSpecified = true;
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
        /// ProfilePath is Mandatory, so by default PowerShell refuses null or an empty string for
        /// it. Any successful binding leaves this flag true.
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
        /// Relies on binding having completed, which PowerShell ensures before calling this method.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyFirewallFloodProtectionProfileBindingMap");
            var resultValue = new Model.PolicyFirewallFloodProtectionProfileBindingMap();
            if (_DescriptionSpecified) {
                resultValue.Description = Description;
            }
            if (_SelfSpecified) {
                resultValue.Self = Self;
            }
            if (_DisplayNameSpecified) {
                resultValue.DisplayName = DisplayName;
            }
            // Taken only when the caller named SequenceNumber. Otherwise the model keeps its
            // constructor's value, whatever that is, rather than receiving 0 from this field.
            if (_SequenceNumberSpecified) {
                resultValue.SequenceNumber = SequenceNumber;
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
            if (_ProfilePathSpecified) {
                resultValue.ProfilePath = ProfilePath;
            }
            if (_RevisionSpecified) {
                resultValue.Revision = Revision;
            }
            if (_IdSpecified) {
                resultValue.Id = Id;
            }
            // Validate may return null; the null test precedes Any(), and null is handled exactly
            // like an empty result.
            var resultValidation = resultValue.Validate();
            if (resultValidation != null && resultValidation.Any()) {
                foreach (var validation in resultValidation) {
                    // Example: two problems yield two error records, each carrying its check's
                    // ErrorMessage, category InvalidArgument, an empty error id, and the check as
                    // target object.
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // Because WriteError is non-terminating, this exception is what prevents an
                // invalid binding map from being written below.
                throw new ArgumentException();
            }
            // Only a model for which Validate reported nothing reaches the pipeline.
            WriteObject(resultValue);
        }
    }
}
