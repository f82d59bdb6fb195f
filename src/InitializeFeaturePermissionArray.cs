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
    /// List of feature permission.<p>
    /// Description: List of feature permission. This POST request body
    /// includes the unique results. Please note that for any single
    /// authorization function, only one of context and auth_info can exist,
    /// otherwise a model error may occur.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "FeaturePermissionArray", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FeaturePermissionArray))]
    public class InitializeFeaturePermissionArray : PSCmdlet {
        /// <summary>
        /// The list is handed to the model as the same instance, not a copy.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.FeaturePermission> _FeaturePermissions;
        /// <summary>
        /// True once the list parameter has been bound, even to an empty list.
        /// </summary>
        private Boolean _FeaturePermissionsSpecified;
        /// <summary>
        /// Representation for a list of feature permissions.<p>
        /// Type: Type is not recognized
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.FeaturePermission> FeaturePermissions {
            get {
                return _FeaturePermissions;
            }
            set {
                _FeaturePermissions = value;
                _FeaturePermissionsSpecified = true;
            }
        }
        /// <summary>
        /// Wraps the bound list in a new FeaturePermissionArray, then validates it before writing
        /// it out.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FeaturePermissionArray");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.FeaturePermissionArray();
            // Copies only a list that was really bound, so the model keeps its own initial value
            // otherwise.
            if (_FeaturePermissionsSpecified) {
                result.FeaturePermissions = FeaturePermissions;
            }
            var validationResults = result.Validate();
            // Both null and empty results are treated as valid.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the record after the errors; no array object is emitted for it.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
