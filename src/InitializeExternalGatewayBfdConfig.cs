using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Configures BFD on the external interface of Tier-0 or Tier-1 router.<p>
    /// Description: Use this API to configure BFD on the external interface
    /// of Tier-0 or Tier-1 router.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ExternalGatewayBfdConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ExternalGatewayBfdConfig))]
    public class InitializeExternalGatewayBfdConfig : PSCmdlet {
        /// <summary>
        /// Backing field for the profile path; it is copied only when the matching flag is set.
        /// </summary>
        private String _BfdProfilePath;
        private Boolean _BfdProfilePathSpecified;
        /// <summary>
        /// A Boolean defaults to false, so the value alone cannot tell "disable" from "not given".
        /// The flag below records which one it is.
        /// </summary>
        private Boolean _Enable;
        /// <summary>
        /// True only after the Enable setter has run, including when it was bound to false.
        /// </summary>
        private Boolean _EnableSpecified;
        /// <summary>
        /// BFD probe configuration profile path.<p>
        /// Description: Path reference to the BFD config.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String BfdProfilePath {
            get {
                return _BfdProfilePath;
            }
            set {
                _BfdProfilePath = value;
                _BfdProfilePathSpecified = true;
            }
        }
        /// <summary>
        /// BFD state.<p>
        /// Description: Enable or disable BFD.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean Enable {
            get {
                return _Enable;
            }
            // Binding -Enable:$false still marks the value as specified, so an explicit false is
            // copied onto the model.
            set {
                _Enable = value;
                _EnableSpecified = true;
            }
        }
        /// <summary>
        /// Builds one ExternalGatewayBfdConfig from whichever of the two parameters were bound. The
        /// object is emitted only after Validate returns no problems.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ExternalGatewayBfdConfig");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ExternalGatewayBfdConfig();
            if (_BfdProfilePathSpecified) {
                result.BfdProfilePath = BfdProfilePath;
            }
            // When the parameter is omitted, Enable on the model is left as the model initialises
            // it, not forced to false.
            if (_EnableSpecified) {
                result.Enable = Enable;
            }
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the record after all errors are reported; nothing is written to the
                // output.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
