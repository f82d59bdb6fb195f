/*
 * Creates a PolicyFirewallCpuMemThresholdsProfile model from PowerShell parameters and emits it
 * once it passes the model's own checks. CpuThresholdPercentage and MemThresholdPercentage are
 * Mandatory long values. All others are optional and tracked by Specified flags that their setters
 * raise. ProcessRecord copies each flagged value onto a new model, then calls Validate. Any
 * reported problem is written as an InvalidArgument error record and an exception ends the call.
 * With no problems, the model is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet whose binding fails unless both threshold percentages are given, and which outputs a
    /// profile only after its Validate call reports nothing.
    /// </summary>
    [Cmdlet("Initialize", "PolicyFirewallCpuMemThresholdsProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.PolicyFirewallCpuMemThresholdsProfile))]
    public class InitializePolicyFirewallCpuMemThresholdsProfile : PSCmdlet {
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
        private long _MemThresholdPercentage;
        /// <summary>
        /// MemThresholdPercentage is Mandatory, so this flag is set before ProcessRecord in any
        /// invocation that reaches it.
        /// </summary>
        private bool _MemThresholdPercentageSpecified;

        [Parameter(Mandatory = true)]
        public long MemThresholdPercentage {
            get {
                return this._MemThresholdPercentage;
            }
            set {
                this._MemThresholdPercentage = value;
                this._MemThresholdPercentageSpecified = true;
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
        private long _CpuThresholdPercentage;
        private bool _CpuThresholdPercentageSpecified;

        /// <summary>
        /// The cmdlet accepts any long here, including negatives or values above 100; any range
        /// rule can only come from the model's Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public long CpuThresholdPercentage {
            get {
                return this._CpuThresholdPercentage;
            }
            set {
                this._CpuThresholdPercentage = value;
                this._CpuThresholdPercentageSpecified = true;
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
        /// Reads fields filled during binding; PowerShell finishes binding, including both
        /// mandatory thresholds, before calling this.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyFirewallCpuMemThresholdsProfile");
            var resultValue = new Model.PolicyFirewallCpuMemThresholdsProfile();
            if (_DescriptionSpecified) {
                resultValue.Description = Description;
            }
            // Example: -MemThresholdPercentage 80 sets the flag, and 80 is copied unchanged onto
            // the model's MemThresholdPercentage.
            if (_MemThresholdPercentageSpecified) {
                resultValue.MemThresholdPercentage = MemThresholdPercentage;
            }
            if (_SelfSpecified) {
                resultValue.Self = Self;
            }
            if (_DisplayNameSpecified) {
                resultValue.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                resultValue.Children = Children;
            }
            if (_CpuThresholdPercentageSpecified) {
                resultValue.CpuThresholdPercentage = CpuThresholdPercentage;
            }
            if (_TagsSpecified) {
                resultValue.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                resultValue.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                resultValue.Revision = Revision;
            }
            if (_IdSpecified) {
                resultValue.Id = Id;
            }
            // Null and empty results both mean the object is accepted.
            var resultValidation = resultValue.Validate();
            if (resultValidation != null && resultValidation.Any()) {
                foreach (var validation in resultValidation) {
                    // Each reported problem becomes its own record with category InvalidArgument,
                    // an empty error id, and the validation item as target. Example: a bad CPU and
                    // a bad memory value would yield two records.
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // Ends the call with an exception once all problems are written, so the invalid
                // profile never reaches WriteObject.
                throw new ArgumentException();
            }
            // Emitted only when Validate returned null or an empty result.
            WriteObject(resultValue);
        }
    }
}
