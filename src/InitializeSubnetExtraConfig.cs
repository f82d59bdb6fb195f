/*
 * Wraps a single UnboundedKeyValuePair in a SubnetExtraConfig model object, one per pipeline
 * input, and emits it once the model's Validate reports nothing. The output matches the element
 * type of the ExtraConfigs list taken by the subnet advanced-config cmdlet.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "SubnetExtraConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubnetExtraConfig))]
    public class InitializeSubnetExtraConfig : PSCmdlet {

        /// <summary>
        /// Mandatory and bound from the pipeline, so each piped pair is bound before ProcessRecord
        /// runs and yields its own object.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public UnboundedKeyValuePair ConfigPair
        {
            get { return _ConfigPair; }
            set { _ConfigPair = value; _ConfigPairSpecified = true; }
        }
        private UnboundedKeyValuePair _ConfigPair;
        private bool _ConfigPairSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubnetExtraConfig");
            SubnetExtraConfig obj = new SubnetExtraConfig();

            if (_ConfigPairSpecified) {
                obj.ConfigPair = ConfigPair;
            }

            // A failure writes each message as an error and then throws, leaving this record
            // without output.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
