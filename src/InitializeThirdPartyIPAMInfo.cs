/*
 * Builds one ThirdPartyIPAMInfo model object from the two required cmdlet parameters, validates
 * it, and either writes it to the pipeline or reports each validation failure and stops. Each
 * parameter setter records in a paired flag that it ran. ProcessRecord copies only flagged values
 * onto the new model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using Bindings = EvteTo.Bindings.Nsx.Policy;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "ThirdPartyIPAMInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Bindings.Model.ThirdPartyIPAMInfo))]
    public class InitializeThirdPartyIPAMInfo : PSCmdlet {

        private string _ObjectId;
        /// <summary>
        /// The ObjectId setter is the only code that sets this flag. Because the parameter is
        /// mandatory, PowerShell binds it before ProcessRecord runs, so the flag is true whenever
        /// the copy step is reached.
        /// </summary>
        private bool _ObjectIdSpecified;
        private Bindings.Model.ThirdPartyIPAMInfo.IpamProviderEnum _IpamProvider;
        private bool _IpamProviderSpecified;

        [Parameter(Mandatory = true)]
        public string ObjectId {
            get { return _ObjectId; }
            set {
                _ObjectId = value;
                _ObjectIdSpecified = true;
            }
        }
        [Parameter(Mandatory = true)]
        public Bindings.Model.ThirdPartyIPAMInfo.IpamProviderEnum IpamProvider {
            get { return _IpamProvider; }
            set {
                _IpamProvider = value;
                _IpamProviderSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ThirdPartyIPAMInfo");
            Bindings.Model.ThirdPartyIPAMInfo result = new Bindings.Model.ThirdPartyIPAMInfo();
            if (_ObjectIdSpecified) {
                result.ObjectId = ObjectId;
            }
            if (_IpamProviderSpecified) {
                result.IpamProvider = IpamProvider;
            }
            // Validation runs after the flagged values are copied, so it sees the finished object.
            // A null result and an empty result both count as valid.
            var resultValidationResults = result.Validate();
            if (resultValidationResults != null && resultValidationResults.Any()) {
                foreach (var resultValidationResult in resultValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(resultValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, resultValidationResult));
                }
                // Throwing after the loop lets every message reach the error stream before the
                // terminating error ends the command, so no object is written.
                throw new ArgumentException();
            } else {
                WriteObject(result);
            }
        }
    }
}
