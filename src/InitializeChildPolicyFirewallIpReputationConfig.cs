/*
 * Turns bound cmdlet parameters into a ChildPolicyFirewallIpReputationConfig model object and
 * writes it to the pipeline. Setters store each value and set a paired Specified flag.
 * ProcessRecord uses those flags so that only bound parameters are assigned onto the new model.
 * Afterwards the model's Validate result decides between emitting the object and reporting errors
 * followed by an exception.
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
    /// <para type="synopsis">Create a Initialize EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallIpReputationConfig Object.</para>
    /// <para type="description">Use the Initialize-ChildPolicyFirewallIpReputationConfig cmdlet to create a new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallIpReputationConfig Object.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFirewallIpReputationConfig")]
    [OutputType(typeof(ModelTypes.ChildPolicyFirewallIpReputationConfig))]
    public class InitializeChildPolicyFirewallIpReputationConfig : PSCmdlet
    {
        // Members

        private string _Description;

        /// <summary>
        /// A Specified flag becomes true the first time its parameter is bound and never turns back
        /// to false. ProcessRecord relies on that to skip unbound properties.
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

        private ModelTypes.PolicyFirewallIpReputationConfig _PolicyFirewallIpReputationConfig;

        private bool _PolicyFirewallIpReputationConfigSpecified;

        /// <summary>
        /// Because int defaults to 0, an explicit -Revision 0 is only distinguishable from omission
        /// through _RevisionSpecified.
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
                // The value is not checked here; any bound string, empty or not, marks the
                // parameter as specified.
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

        /// <summary>
        /// This is the one mandatory parameter. PowerShell will not run ProcessRecord until it is
        /// bound, so its flag is set for any invocation that reaches the copy step.
        /// </summary>
        [Parameter(Mandatory = true)]
        public ModelTypes.PolicyFirewallIpReputationConfig PolicyFirewallIpReputationConfig {
            get {
                return _PolicyFirewallIpReputationConfig;
            }
            set {
                _PolicyFirewallIpReputationConfig = value;
                _PolicyFirewallIpReputationConfigSpecified = true;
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
                // The bound list is stored as given, and ProcessRecord hands this same value to
                // the model.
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
            // The text is written to the debug stream and is visible only when the caller asks for
            // debug output.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallIpReputationConfig");

            // Built anew on every call; an unbound parameter leaves the matching model property at
            // the model's own default.
            ModelTypes.ChildPolicyFirewallIpReputationConfig result = new ModelTypes.ChildPolicyFirewallIpReputationConfig();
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
            // For example, binding this config together with Id "cfg-1" assigns exactly those two
            // properties plus any others whose flags are set; Revision stays unassigned unless it
            // was passed.
            if (_PolicyFirewallIpReputationConfigSpecified) {
                result.PolicyFirewallIpReputationConfig = PolicyFirewallIpReputationConfig;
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
            // The validation pass covers the complete object after every guarded assignment. It
            // counts as success when it returns null or yields no results.
            IEnumerable<IValidationResult> validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (IValidationResult validationResult in validationResults) {
                    // All failures are listed as separate non-terminating InvalidArgument errors
                    // carrying the validation result as target object, so one run shows every
                    // problem.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops the cmdlet after the errors, so a failing model is not written.
                throw new ArgumentException();
            }
            // Only reached with a model that passed validation.
            WriteObject(result);
        }
    }
}
