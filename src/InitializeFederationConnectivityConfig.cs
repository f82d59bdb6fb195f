using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Represents node configuration for an edge in the federation.<p>
    /// Description: Federation Connectivity Configuration contains
    /// attributes to configure typical routing and service features for an
    /// edge. It will have a dependent Tier-0/Tier-1 node deployed across the
    /// locales.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "FederationConnectivityConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FederationConnectivityConfig))]
    public class InitializeFederationConnectivityConfig : PSCmdlet {
        /// <summary>
        /// Takes no parameters. It creates a default FederationConnectivityConfig, validates it and
        /// outputs it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FederationConnectivityConfig");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.FederationConnectivityConfig();
            // Any rule the default object breaks is reported here, before anything is written.
            var validationResults = result.Validate();
            // A null or empty result means the object passed.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Ends the record once every error is written, so no object is output.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
