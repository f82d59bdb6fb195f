/*
 * Builds a MacDiscoveryProfile model from one mandatory boolean, MacLearningEnabled, and thirteen
 * optional parameters. The optional ones cover MAC limits, flooding and MAC change settings, the
 * limit policy and common metadata. Each setter raises a Specified flag, so ProcessRecord can tell
 * an omitted value from one deliberately set to false or 0. Only flagged values are assigned to
 * the new model. The model is then validated and emitted only if Validate reports nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "MacDiscoveryProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(MacDiscoveryProfile))]
    public class InitializeMacDiscoveryProfile : PSCmdlet {

        private int _RemoteOverlayMacLimit;

        private bool _RemoteOverlayMacLimitSpecified;

        /// <summary>
        /// Signed, unlike MacLimit below, so negative arguments pass binding and are left to
        /// Validate. The flag lets an explicit 0 be assigned rather than skipped.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int RemoteOverlayMacLimit {
            get {
                return _RemoteOverlayMacLimit;
            }
            set {
                _RemoteOverlayMacLimit = value;
                _RemoteOverlayMacLimitSpecified = true;
            }
        }

        private string _Description;

        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private uint _MacLimit;

        private bool _MacLimitSpecified;

        /// <summary>
        /// Unsigned, so a negative argument such as -1 fails conversion during binding.
        /// ProcessRecord only ever sees values from 0 through 4294967295.
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint MacLimit {
            get {
                return _MacLimit;
            }
            set {
                _MacLimit = value;
                _MacLimitSpecified = true;
            }
        }

        private bool _UnknownUnicastFloodingEnabled;

        private bool _UnknownUnicastFloodingEnabledSpecified;

        /// <summary>
        /// A plain bool rather than a switch, so callers write -UnknownUnicastFloodingEnabled
        /// $false or $true. The flag is what lets an explicit $false reach the model instead of
        /// being treated as omitted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool UnknownUnicastFloodingEnabled {
            get {
                return _UnknownUnicastFloodingEnabled;
            }
            set {
                _UnknownUnicastFloodingEnabled = value;
                _UnknownUnicastFloodingEnabledSpecified = true;
            }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private bool _MacChangeEnabled;

        private bool _MacChangeEnabledSpecified;

        /// <summary>
        /// Same pattern as the flooding setting. Passing $false assigns false, while omitting the
        /// parameter skips the assignment.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MacChangeEnabled {
            get {
                return _MacChangeEnabled;
            }
            set {
                _MacChangeEnabled = value;
                _MacChangeEnabledSpecified = true;
            }
        }

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private MacDiscoveryProfile.MacLimitPolicyEnum _MacLimitPolicy;

        private bool _MacLimitPolicySpecified;

        /// <summary>
        /// An enum field starts at its zero-valued member. Without the flag, an omitted policy
        /// could not be told apart from a caller who chose that member. Names are converted to enum
        /// values during binding, and unknown names fail there.
        /// </summary>
        [Parameter(Mandatory = false)]
        public MacDiscoveryProfile.MacLimitPolicyEnum MacLimitPolicy {
            get {
                return _MacLimitPolicy;
            }
            set {
                _MacLimitPolicy = value;
                _MacLimitPolicySpecified = true;
            }
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private bool _MacLearningEnabled;

        private bool _MacLearningEnabledSpecified;

        /// <summary>
        /// Mandatory bool, so binding requires a value and its flag is always true in
        /// ProcessRecord. Both $true and $false are assigned.
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool MacLearningEnabled {
            get {
                return _MacLearningEnabled;
            }
            set {
                _MacLearningEnabled = value;
                _MacLearningEnabledSpecified = true;
            }
        }

        private int _Revision;

        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private string _Id;

        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Assigns flagged members in declaration order to a new model, then validates it. For
        /// example, -MacLimit 0 assigns 0 to item.MacLimit, while leaving -MacLimit off skips that
        /// line entirely.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MacDiscoveryProfile");
            var item = new MacDiscoveryProfile();
            if (_RemoteOverlayMacLimitSpecified) {
                item.RemoteOverlayMacLimit = RemoteOverlayMacLimit;
            }
            if (_DescriptionSpecified) {
                item.Description = Description;
            }
            if (_SelfSpecified) {
                item.Self = Self;
            }
            if (_MacLimitSpecified) {
                item.MacLimit = MacLimit;
            }
            if (_UnknownUnicastFloodingEnabledSpecified) {
                item.UnknownUnicastFloodingEnabled = UnknownUnicastFloodingEnabled;
            }
            if (_DisplayNameSpecified) {
                item.DisplayName = DisplayName;
            }
            if (_MacChangeEnabledSpecified) {
                item.MacChangeEnabled = MacChangeEnabled;
            }
            if (_ChildrenSpecified) {
                item.Children = Children;
            }
            if (_TagsSpecified) {
                item.Tags = Tags;
            }
            if (_MacLimitPolicySpecified) {
                item.MacLimitPolicy = MacLimitPolicy;
            }
            if (_ResourceTypeSpecified) {
                item.ResourceType = ResourceType;
            }
            // Always runs once binding has succeeded, since MacLearningEnabled is mandatory.
            if (_MacLearningEnabledSpecified) {
                item.MacLearningEnabled = MacLearningEnabled;
            }
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }
            var validationResults = item.Validate();
            // A null or empty result counts as success.
            if (validationResults != null && validationResults.Any()) {
                foreach(IValidationResult validationResult in validationResults) {
                    // Each result becomes a separate InvalidArgument error carrying its message,
                    // with the result itself attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the command after every error has been written. The message-less exception
                // keeps the invalid profile off the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation found nothing, and writes exactly one profile per
            // ProcessRecord call.
            WriteObject(item);
        }
    }
}
