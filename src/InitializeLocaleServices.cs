/*
 * Assembles a LocaleServices model from fourteen optional PowerShell parameters, validates it and
 * emits it. Each parameter is a backing field paired with a Specified flag that its setter raises.
 * ProcessRecord reads those flags so that only parameters the caller actually bound are assigned
 * to the new model, and the model keeps whatever it was constructed with for the rest. Validation
 * failures are written one by one as errors and then end the command with an exception. Otherwise
 * the single model object goes to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "LocaleServices", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LocaleServices))]
    public class InitializeLocaleServices : PSCmdlet {

        private string _Description;

        /// <summary>
        /// Raised by the setter and never reset. Any binding of Description, whatever its value,
        /// makes ProcessRecord assign it to the model.
        /// </summary>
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

        private List<Tier0HaVipConfig> _HaVipConfigs;

        private bool _HaVipConfigsSpecified;

        /// <summary>
        /// A bound empty list still raises the flag and is assigned. Leaving the parameter off
        /// skips the assignment entirely.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tier0HaVipConfig> HaVipConfigs {
            get {
                return _HaVipConfigs;
            }
            set {
                _HaVipConfigs = value;
                _HaVipConfigsSpecified = true;
            }
        }

        private string _BfdProfilePath;

        private bool _BfdProfilePathSpecified;

        [Parameter(Mandatory = false)]
        public string BfdProfilePath {
            get {
                return _BfdProfilePath;
            }
            set {
                _BfdProfilePath = value;
                _BfdProfilePathSpecified = true;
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

        private string _EdgeClusterPath;

        private bool _EdgeClusterPathSpecified;

        [Parameter(Mandatory = false)]
        public string EdgeClusterPath {
            get {
                return _EdgeClusterPath;
            }
            set {
                _EdgeClusterPath = value;
                _EdgeClusterPathSpecified = true;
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

        private List<string> _PreferredEdgePaths;

        private bool _PreferredEdgePathsSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> PreferredEdgePaths {
            get {
                return _PreferredEdgePaths;
            }
            set {
                _PreferredEdgePaths = value;
                _PreferredEdgePathsSpecified = true;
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

        private Tier0RouteRedistributionConfig _RouteRedistributionConfig;

        private bool _RouteRedistributionConfigSpecified;

        [Parameter(Mandatory = false)]
        public Tier0RouteRedistributionConfig RouteRedistributionConfig {
            get {
                return _RouteRedistributionConfig;
            }
            set {
                _RouteRedistributionConfig = value;
                _RouteRedistributionConfigSpecified = true;
            }
        }

        /// <summary>
        /// Elements are values of the model's nested enum. PowerShell converts names typed on the
        /// command line into those values during binding, and a name that is not a member fails
        /// binding before ProcessRecord runs.
        /// </summary>
        private List<LocaleServices.RouteRedistributionTypesEnum> _RouteRedistributionTypes;

        private bool _RouteRedistributionTypesSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<LocaleServices.RouteRedistributionTypesEnum> RouteRedistributionTypes {
            get {
                return _RouteRedistributionTypes;
            }
            set {
                _RouteRedistributionTypes = value;
                _RouteRedistributionTypesSpecified = true;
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

        /// <summary>
        /// Revision is an int, so without this flag an omitted parameter and an explicit 0 would
        /// look the same. With it, -Revision 0 makes ProcessRecord assign 0, while omitting the
        /// parameter leaves the model's Revision untouched.
        /// </summary>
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
        /// Creates a new model on each call and assigns, in a fixed order, only the members whose
        /// Specified flag is set. It then validates the assembled object and emits it only if no
        /// results come back.
        /// </summary>
        protected override void ProcessRecord() {
            // Appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LocaleServices");
            var item = new LocaleServices();
            if (_DescriptionSpecified) {
                item.Description = Description;
            }
            if (_HaVipConfigsSpecified) {
                item.HaVipConfigs = HaVipConfigs;
            }
            if (_BfdProfilePathSpecified) {
                item.BfdProfilePath = BfdProfilePath;
            }
            if (_SelfSpecified) {
                item.Self = Self;
            }
            if (_EdgeClusterPathSpecified) {
                item.EdgeClusterPath = EdgeClusterPath;
            }
            if (_DisplayNameSpecified) {
                item.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                item.Children = Children;
            }
            if (_PreferredEdgePathsSpecified) {
                item.PreferredEdgePaths = PreferredEdgePaths;
            }
            if (_TagsSpecified) {
                item.Tags = Tags;
            }
            if (_RouteRedistributionConfigSpecified) {
                item.RouteRedistributionConfig = RouteRedistributionConfig;
            }
            if (_RouteRedistributionTypesSpecified) {
                item.RouteRedistributionTypes = RouteRedistributionTypes;
            }
            if (_ResourceTypeSpecified) {
                item.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }
            // Validation runs once on the fully assembled object. A null or empty result counts as
            // success.
            var validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach(IValidationResult validationResult in validationResults) {
                    // The error id is empty and the validation result is attached as the target
                    // object, so callers reading the error records can reach each result.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown only after every result has been written as an error. The bare exception
                // ends the command, so the invalid model never reaches the pipeline.
                throw new ArgumentException();
            }
            // Reached only when Validate returned null or no results.
            WriteObject(item);
        }
    }
}
