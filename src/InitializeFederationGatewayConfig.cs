using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Represents node configuration for the federated Tier-1 created by the
    /// user.<p>
    /// Description: Federation Gateway configuration contains attributes to
    /// configure typical routing and service features for the federated
    /// Tier-1 created by the user. It will inherit the same properties as a
    /// normal Tier-1.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "FederationGatewayConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FederationGatewayConfig))]
    public class InitializeFederationGatewayConfig : PSCmdlet {
        /// <summary>
        /// Takes no parameters. It creates a default FederationGatewayConfig and validates it
        /// before output.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FederationGatewayConfig");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.FederationGatewayConfig();
            var validationResults = result.Validate();
            // Null and empty results both count as valid.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the record once all errors are written; the gateway config is output only
                // when validation reports nothing.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
