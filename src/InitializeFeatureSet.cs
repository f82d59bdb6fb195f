/*
 * Builds a FeatureSet model object from two optional parameters, checks it with the model's
 * Validate method and writes it to the pipeline only if no validation results come back. Each
 * property setter raises a matching flag, and ProcessRecord reads those flags to copy only the
 * parameters that were bound. If validation reports problems, each one becomes an InvalidArgument
 * error, and then an ArgumentException ends the record without output.
 */
using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Feature set.<p>
    /// Description: Feature set.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "FeatureSet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FeatureSet))]
    public class InitializeFeatureSet : PSCmdlet {
        private Boolean _RequireAllPermissions;
        /// <summary>
        /// Needed because false is both the field's default and a legal value, so the field alone
        /// cannot tell an explicit false from an omitted switch.
        /// </summary>
        private Boolean _RequireAllPermissionsSpecified;
        private List<String> _FeatureList;
        /// <summary>
        /// An explicitly bound null still raises this flag, so null is then copied to the model.
        /// </summary>
        private Boolean _FeatureListSpecified;
        /// <summary>
        /// All associated permissions.<p>
        /// Description: Representation for whether the permission authorization
        /// requires all associated permissions.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean RequireAllPermissions {
            get {
                return _RequireAllPermissions;
            }
            set {
                _RequireAllPermissions = value;
                _RequireAllPermissionsSpecified = true;
            }
        }
        /// <summary>
        /// Feature list.<p>
        /// Description: List of features that pertain to the selected entity's
        /// permissions.
        ///
        /// <b>Constraints:</b>
        /// Size of items must be 1
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> FeatureList {
            get {
                return _FeatureList;
            }
            set {
                _FeatureList = value;
                _FeatureListSpecified = true;
            }
        }
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FeatureSet");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.FeatureSet();
            if (_RequireAllPermissionsSpecified) {
                result.RequireAllPermissions = RequireAllPermissions;
            }
            if (_FeatureListSpecified) {
                result.FeatureList = FeatureList;
            }
            // The parameters carry no validation attributes, so Validate on the assembled object
            // is the only place any checks run.
            var validationResults = result.Validate();
            // A null or empty result counts as valid; otherwise each entry becomes its own error
            // record, with the validation result as the target object.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                throw new ArgumentException();
            }

            // Reached only when validation returned nothing, and it emits one object for each
            // ProcessRecord call.
            WriteObject(result);
        }
    }
}
