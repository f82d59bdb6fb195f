/*
 * Creates a ChildPolicyFirewallCpuMemThresholdsProfile model from bound cmdlet parameters,
 * validates it and writes it to the pipeline. Each parameter setter fills a backing field and
 * marks a companion Specified flag. ProcessRecord uses each flag to decide whether the matching
 * property is assigned on a newly built model. Validation failures are written as errors and end
 * the call with an exception; a model that passes is emitted.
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
    /// <para type="synopsis">Create a Initialize EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallCpuMemThresholdsProfile Object.</para>
    /// <para type="description">Use the Initialize-ChildPolicyFirewallCpuMemThresholdsProfile cmdlet to create a new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallCpuMemThresholdsProfile Object.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFirewallCpuMemThresholdsProfile")]
    [OutputType(typeof(ModelTypes.ChildPolicyFirewallCpuMemThresholdsProfile))]
    public class InitializeChildPolicyFirewallCpuMemThresholdsProfile : PSCmdlet
    {
        // Members

        private string _Description;

        /// <summary>
        /// The Specified flags separate "not passed" from "passed with the default value". Without
        /// them, a bound false, 0 or empty string could not be told apart from an omitted
        /// parameter.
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
        /// With -Revision 0 the setter stores 0 and sets _RevisionSpecified, so the model receives
        /// 0. When -Revision is omitted, the flag stays false and the model's Revision is never
        /// assigned.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        private ModelTypes.PolicyFirewallCpuMemThresholdsProfile _PolicyFirewallCpuMemThresholdsProfile;

        private bool _PolicyFirewallCpuMemThresholdsProfileSpecified;

        private string _DisplayName;

        private bool _DisplayNameSpecified;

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
                // The flag is set unconditionally on assignment, so any bound value, including an
                // empty string, is later copied.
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

        /// <summary>
        /// This is the one mandatory parameter, so PowerShell has bound it before ProcessRecord
        /// runs and the guarded copy of it goes ahead on every normal invocation.
        /// </summary>
        [Parameter(Mandatory = true)]
        public ModelTypes.PolicyFirewallCpuMemThresholdsProfile PolicyFirewallCpuMemThresholdsProfile {
            get {
                return _PolicyFirewallCpuMemThresholdsProfile;
            }
            set {
                _PolicyFirewallCpuMemThresholdsProfile = value;
                _PolicyFirewallCpuMemThresholdsProfileSpecified = true;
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
                // The list given by the caller is kept as a single value; the setter does not
                // inspect its items.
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
            // The message appears only when debug output is enabled for the caller.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallCpuMemThresholdsProfile");

            // Properties are filled in one guarded step per parameter; the order of these steps
            // does not affect the result because each writes a different property.
            ModelTypes.ChildPolicyFirewallCpuMemThresholdsProfile result = new ModelTypes.ChildPolicyFirewallCpuMemThresholdsProfile();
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
            // The profile payload is copied after Revision here. Because the assignments are
            // independent, that position changes nothing.
            if (_PolicyFirewallCpuMemThresholdsProfileSpecified) {
                result.PolicyFirewallCpuMemThresholdsProfile = PolicyFirewallCpuMemThresholdsProfile;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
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
            // The check runs on the fully assembled model. Both a null return and an empty
            // sequence are treated as success.
            IEnumerable<IValidationResult> validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (IValidationResult validationResult in validationResults) {
                    // Every failure is reported as a separate non-terminating error with category
                    // InvalidArgument and the validation result attached as target object. An
                    // input with two invalid properties therefore produces two error records
                    // before the call stops.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // This terminates the cmdlet after all errors have been reported, so the caller
                // never receives a model that failed validation.
                throw new ArgumentException();
            }
            // Only a model with no validation results is written, as a single pipeline object.
            WriteObject(result);
        }
    }
}
