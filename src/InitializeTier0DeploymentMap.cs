/*
 * Builds a Tier0DeploymentMap model from its cmdlet parameters, of which only EnforcementPoint is
 * mandatory, then validates it and writes it to the pipeline or stops with errors. Each setter
 * raises a Specified flag, and ProcessRecord copies only flagged values onto a new model. Validate
 * then decides between WriteObject and a terminating ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using Bindings = EvteTo.Bindings.Nsx.Policy;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "Tier0DeploymentMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Bindings.Model.Tier0DeploymentMap))]
    public class InitializeTier0DeploymentMap : PSCmdlet {

        private string _Description;
        private bool _DescriptionSpecified;
        private Bindings.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// The EnforcementPoint parameter is mandatory, so PowerShell prompts for it or fails
        /// binding when it is missing, and it rejects a null argument by default. Its flag is
        /// therefore true by the time ProcessRecord runs.
        /// </summary>
        private string _EnforcementPoint;
        private bool _EnforcementPointSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// When omitted, Children and Tags stay null here and are not copied. Passing $null
        /// explicitly raises the flag and copies null.
        /// </summary>
        private List<Bindings.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Bindings.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// An omitted Revision stays 0 here but is not copied, while -Revision 0 sets the flag and
        /// is copied.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        [Parameter(Mandatory = true)]
        public string EnforcementPoint {
            get { return _EnforcementPoint; }
            set {
                _EnforcementPoint = value;
                _EnforcementPointSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Bindings.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Bindings.Model.Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per invocation because no parameter takes pipeline input. Each run builds a
        /// new model, so earlier calls leave nothing behind.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0DeploymentMap");
            Bindings.Model.Tier0DeploymentMap result = new Bindings.Model.Tier0DeploymentMap();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            // Given the mandatory binding, this check is always true. It keeps the same
            // copy-if-flagged shape as the optional parameters.
            if (_EnforcementPointSpecified) {
                result.EnforcementPoint = EnforcementPoint;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            // If validation reports, say, two problems, two error records are written, and the
            // ArgumentException then ends the command without output.
            var resultValidationResults = result.Validate();
            if (resultValidationResults != null && resultValidationResults.Any()) {
                foreach (var resultValidationResult in resultValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(resultValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, resultValidationResult));
                }
                throw new ArgumentException();
            } else {
                // Output happens only on the valid path, so whatever receives the map sees exactly
                // the properties the caller supplied plus the model's own defaults.
                WriteObject(result);
            }
        }
    }
}
