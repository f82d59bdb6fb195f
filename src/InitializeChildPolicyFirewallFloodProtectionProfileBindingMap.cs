/*
 * Produces one ChildPolicyFirewallFloodProtectionProfileBindingMap model object for the pipeline.
 * Each parameter property stores what PowerShell binds in a backing field and notes in a paired
 * flag that it was bound. ProcessRecord builds a new model, assigns only the flagged properties
 * and runs the model's Validate method. It then either reports every validation result as an error
 * and throws, or writes the model out.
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
    /// <para type="synopsis">Create a Initialize EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallFloodProtectionProfileBindingMap Object.</para>
    /// <para type="description">Use the Initialize-ChildPolicyFirewallFloodProtectionProfileBindingMap cmdlet to create a new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallFloodProtectionProfileBindingMap Object.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFirewallFloodProtectionProfileBindingMap")]
    [OutputType(typeof(ModelTypes.ChildPolicyFirewallFloodProtectionProfileBindingMap))]
    public class InitializeChildPolicyFirewallFloodProtectionProfileBindingMap : PSCmdlet
    {
        // Members

        private string _Description;

        /// <summary>
        /// Each Specified flag is false until the property setter runs, and nothing resets it, so
        /// it means "this parameter was bound" for the lifetime of the cmdlet instance.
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

        private ModelTypes.PolicyFirewallFloodProtectionProfileBindingMap _PolicyFirewallFloodProtectionProfileBindingMap;

        private bool _PolicyFirewallFloodProtectionProfileBindingMapSpecified;

        /// <summary>
        /// As a value type, Revision cannot be null, so its flag is the only record of whether it
        /// was supplied.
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
                // A bound $false sets the flag just as $true does, so the model's MarkForOverride
                // is then written explicitly as false.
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
        /// This parameter is mandatory, so PowerShell demands a value before processing starts; the
        /// flag still guards its copy in the same way as the optional parameters.
        /// </summary>
        [Parameter(Mandatory = true)]
        public ModelTypes.PolicyFirewallFloodProtectionProfileBindingMap PolicyFirewallFloodProtectionProfileBindingMap {
            get {
                return _PolicyFirewallFloodProtectionProfileBindingMap;
            }
            set {
                _PolicyFirewallFloodProtectionProfileBindingMap = value;
                _PolicyFirewallFloodProtectionProfileBindingMapSpecified = true;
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
                // The flag records that a list was bound. An empty list still counts as specified
                // and is copied onto the model.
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
            // This debug message only surfaces when the caller enables debug output.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallFloodProtectionProfileBindingMap");

            // The model starts from its own defaults. For example, if only the mandatory map
            // parameter is bound, every other property is left exactly as the model type
            // initializes it.
            ModelTypes.ChildPolicyFirewallFloodProtectionProfileBindingMap result = new ModelTypes.ChildPolicyFirewallFloodProtectionProfileBindingMap();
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
            // The binding-map payload is assigned before Revision; each guarded step sets a
            // separate property, so the sequence does not change the result.
            if (_PolicyFirewallFloodProtectionProfileBindingMapSpecified) {
                result.PolicyFirewallFloodProtectionProfileBindingMap = PolicyFirewallFloodProtectionProfileBindingMap;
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
            // Validation happens after all copying so it judges the complete object. A null
            // sequence and an empty one both count as valid.
            IEnumerable<IValidationResult> validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (IValidationResult validationResult in validationResults) {
                    // Each validation result becomes its own non-terminating InvalidArgument error
                    // with an empty error id. Its message comes from the validation result, which
                    // is also attached as target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The exception ends the cmdlet once every error is out, so an invalid model is
                // never emitted.
                throw new ArgumentException();
            }
            // A model that passed validation is written to the pipeline as one object.
            WriteObject(result);
        }
    }
}
