using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Feature permission.<p>
    /// Description: Feature permission.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "FeaturePermission", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FeaturePermission))]
    public class InitializeFeaturePermission : PSCmdlet {
        /// <summary>
        /// Each value has a paired flag, so only the parameters that were bound are copied to the
        /// model.
        /// </summary>
        private String _FeatureDescription;
        private Boolean _FeatureDescriptionSpecified;
        /// <summary>
        /// The enum starts at its zero member. Mandatory binding ensures it is chosen by the
        /// caller.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.FeaturePermission.PermissionEnum _Permission;
        private Boolean _PermissionSpecified;
        private String _Feature;
        private Boolean _FeatureSpecified;
        /// <summary>
        /// Its doc says this display name is used in place of Feature; both are copied when given.
        /// </summary>
        private String _FeatureName;
        private Boolean _FeatureNameSpecified;
        /// <summary>
        /// Feature Description.<p>
        /// Description: Representation for the related feature display name.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String FeatureDescription {
            get {
                return _FeatureDescription;
            }
            set {
                _FeatureDescription = value;
                _FeatureDescriptionSpecified = true;
            }
        }
        /// <summary>
        /// Authorized action or not.<p>
        /// Description: whether authorized action on this object for this
        /// feature. To know specific authorized action supported, refer
        /// constants defined in this version of the API.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeaturePermission.PermissionEnum Permission {
            get {
                return _Permission;
            }
            set {
                _Permission = value;
                _PermissionSpecified = true;
            }
        }
        /// <summary>
        /// Feature name.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String Feature {
            get {
                return _Feature;
            }
            set {
                _Feature = value;
                _FeatureSpecified = true;
            }
        }
        /// <summary>
        /// Feature display name.<p>
        /// Description: Representation for the feature display name. This
        /// property will be used instead of feature name.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String FeatureName {
            get {
                return _FeatureName;
            }
            set {
                _FeatureName = value;
                _FeatureNameSpecified = true;
            }
        }
        /// <summary>
        /// Builds one FeaturePermission. The order of the copies below does not matter; each one
        /// sets a separate property.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FeaturePermission");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.FeaturePermission();
            // Copied only when bound. Because the parameter is mandatory, this is the normal path.
            if (_PermissionSpecified) {
                result.Permission = Permission;
            }
            if (_FeatureNameSpecified) {
                result.FeatureName = FeatureName;
            }
            if (_FeatureDescriptionSpecified) {
                result.FeatureDescription = FeatureDescription;
            }
            if (_FeatureSpecified) {
                result.Feature = Feature;
            }
            // Runs after all copies, so the rules see the required Permission and Feature values.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Ends the record once every error is written, so an invalid permission is never
                // output.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
