/*
 * Builds one ChildPolicyFirewallCPUMemThresholdsProfileBindingMap model object from the cmdlet's
 * parameters and writes it to the pipeline. Each parameter property stores its value in a backing
 * field and raises a paired Specified flag. ProcessRecord reads those flags and copies onto a new
 * model only the parameters the caller actually bound. The filled model is checked with its own
 * Validate method and is emitted only when that method reports nothing; otherwise every result is
 * written as an error and the call ends with an exception.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using ModelTypes = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Create a Initialize EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallCPUMemThresholdsProfileBindingMap Object.</para>
    /// <para type="description">Use the Initialize-ChildPolicyFirewallCPUMemThresholdsProfileBindingMap cmdlet to create a new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallCPUMemThresholdsProfileBindingMap Object.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFirewallCPUMemThresholdsProfileBindingMap")]
    [OutputType(typeof(ModelTypes.ChildPolicyFirewallCPUMemThresholdsProfileBindingMap))]
    public class InitializeChildPolicyFirewallCPUMemThresholdsProfileBindingMap : PSCmdlet
    {
        // Members

        private string _Description;

        /// <summary>
        /// Each Specified flag starts false and only the matching property setter sets it, so it
        /// records whether PowerShell bound that parameter, not whether the value differs from a
        /// default.
        /// </summary>
        private bool _DescriptionSpecified;

        private bool _MarkForOverride;

        private bool _MarkForOverrideSpecified;

        private ModelTypes.PolicyRequestParameter _RequestParameter;

        private bool _RequestParameterSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private ModelTypes.SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// Revision is an int that defaults to 0, so only _RevisionSpecified tells an explicit
        /// -Revision 0 apart from an omitted parameter.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        private ModelTypes.PolicyFirewallCPUMemThresholdsProfileBindingMap _PolicyFirewallCPUMemThresholdsProfileBindingMap;

        private bool _PolicyFirewallCPUMemThresholdsProfileBindingMapSpecified;

        private string _Id;

        private bool _IdSpecified;

        private List<ModelTypes.Tag> _Tags;

        private bool _TagsSpecified;

        private bool _MarkedForDelete;

        private bool _MarkedForDeleteSpecified;

        // Parameters

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                // The flag is raised without looking at the value, so an explicitly bound empty
                // string still counts as specified and is copied in ProcessRecord.
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return _MarkForOverride;
            }
            set {
                _MarkForOverride = value;
                // Passing -MarkForOverride $false still raises the flag, so ProcessRecord writes
                // false onto the model instead of leaving the model's own default.
                _MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public ModelTypes.PolicyRequestParameter RequestParameter {
            get {
                return _RequestParameter;
            }
            set {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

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

        [Parameter(Mandatory = false)]
        public ModelTypes.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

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

        /// <summary>
        /// This is the only mandatory parameter, so PowerShell requires it to be bound before
        /// ProcessRecord runs and its flag is set whenever the cmdlet is invoked through
        /// PowerShell.
        /// </summary>
        [Parameter(Mandatory = true)]
        public ModelTypes.PolicyFirewallCPUMemThresholdsProfileBindingMap PolicyFirewallCPUMemThresholdsProfileBindingMap {
            get {
                return _PolicyFirewallCPUMemThresholdsProfileBindingMap;
            }
            set {
                _PolicyFirewallCPUMemThresholdsProfileBindingMap = value;
                _PolicyFirewallCPUMemThresholdsProfileBindingMapSpecified = true;
            }
        }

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

        [Parameter(Mandatory = false)]
        public List<ModelTypes.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return _MarkedForDelete;
            }
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        // Methods

        /// <summary>
        /// <para type="description">Processes records from the input pipeline.</para>
        /// </summary>
        protected override void ProcessRecord() {
            // The debug text is shown only when the caller's debug preference allows it, for
            // example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallCPUMemThresholdsProfileBindingMap");

            // A fresh model is created on each call, so any property whose parameter was not bound
            // keeps the default the model type gives it.
            ModelTypes.ChildPolicyFirewallCPUMemThresholdsProfileBindingMap result = new ModelTypes.ChildPolicyFirewallCPUMemThresholdsProfileBindingMap();
            // Every copy is guarded by its flag. For example, binding DisplayName "web" and
            // omitting Revision gives a model with DisplayName "web" and Revision left untouched.
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                result.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_PolicyFirewallCPUMemThresholdsProfileBindingMapSpecified) {
                result.PolicyFirewallCPUMemThresholdsProfileBindingMap = PolicyFirewallCPUMemThresholdsProfileBindingMap;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                result.MarkedForDelete = MarkedForDelete;
            }
            // Validation runs only after every property has been copied, so it sees the final
            // values. A null or empty sequence means the model passed.
            IEnumerable<IValidationResult> validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (IValidationResult validationResult in validationResults) {
                    // Each failure becomes its own non-terminating error with category
                    // InvalidArgument, the result's message, an empty error id and the validation
                    // result as target object, so the caller sees every problem rather than only
                    // the first.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing after all errors are written stops the cmdlet, so an invalid model
                // never reaches the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(result);
        }
    }
}
