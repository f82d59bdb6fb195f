/*
 * Assembles a ChildPolicyFirewallScheduler model from the parameters bound on the cmdlet and sends
 * it down the pipeline. Each property setter records its value and sets a companion Specified
 * flag. ProcessRecord consults the flags to assign only bound values onto a new model. It then
 * runs the model's Validate method and either writes the model or reports every failure before
 * throwing.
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
    /// <para type="synopsis">Create a Initialize EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallScheduler Object.</para>
    /// <para type="description">Use the Initialize-ChildPolicyFirewallScheduler cmdlet to create a new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallScheduler Object.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFirewallScheduler")]
    [OutputType(typeof(ModelTypes.ChildPolicyFirewallScheduler))]
    public class InitializeChildPolicyFirewallScheduler : PSCmdlet
    {
        // Members

        private string _Description;

        /// <summary>
        /// The Specified flags let ProcessRecord tell an omitted parameter from one bound to its
        /// type's default value, such as false, 0 or an empty string.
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

        private ModelTypes.PolicyFirewallScheduler _PolicyFirewallScheduler;

        private bool _PolicyFirewallSchedulerSpecified;

        /// <summary>
        /// With -Revision 5 the setter stores 5 and raises _RevisionSpecified, so the model gets
        /// Revision 5. If Revision is left out, the model's Revision is never assigned.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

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
                // Binding false still sets the flag, so MarkForOverride is written explicitly as
                // false rather than left to the model's default.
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

        /// <summary>
        /// This is the sole mandatory parameter, so PowerShell collects it before processing; its
        /// guarded copy therefore runs whenever the cmdlet is invoked normally.
        /// </summary>
        [Parameter(Mandatory = true)]
        public ModelTypes.PolicyFirewallScheduler PolicyFirewallScheduler {
            get {
                return _PolicyFirewallScheduler;
            }
            set {
                _PolicyFirewallScheduler = value;
                _PolicyFirewallSchedulerSpecified = true;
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
                // The flag is set even for an empty list, which is then copied as given.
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
            // The message is emitted to the debug stream and is shown only when debug output is
            // enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallScheduler");

            // A new model per call; properties without a bound parameter keep the defaults
            // supplied by the model type.
            ModelTypes.ChildPolicyFirewallScheduler result = new ModelTypes.ChildPolicyFirewallScheduler();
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
            // The scheduler payload is assigned before Revision. The guarded steps touch distinct
            // properties, so the order has no effect on the outcome.
            if (_PolicyFirewallSchedulerSpecified) {
                result.PolicyFirewallScheduler = PolicyFirewallScheduler;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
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
            // Validation runs on the finished object. A null return and an empty sequence are both
            // taken as success.
            IEnumerable<IValidationResult> validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (IValidationResult validationResult in validationResults) {
                    // Each result is written as its own non-terminating InvalidArgument error with
                    // an empty error id and the validation result as target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Terminates the cmdlet once all errors are written, so nothing is emitted for an
                // invalid model.
                throw new ArgumentException();
            }
            // Emits the validated scheduler model as a single pipeline object.
            WriteObject(result);
        }
    }
}
