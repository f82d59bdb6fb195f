/*
 * Builds a SubnetDhcpConfig model object from an optional mode and an optional additional-config
 * object, validates it and writes it out. DhcpServerAdditionalConfig accepts pipeline input, so
 * ProcessRecord runs once per piped object and emits one SubnetDhcpConfig for each.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "SubnetDhcpConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubnetDhcpConfig))]
    public class InitializeSubnetDhcpConfig : PSCmdlet {

        /// <summary>
        /// With no pipeline input and no argument, ProcessRecord runs once and the model keeps its
        /// default for this property.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public DhcpServerAdditionalConfig DhcpServerAdditionalConfig
        {
            get { return _DhcpServerAdditionalConfig; }
            set { _DhcpServerAdditionalConfig = value; _DhcpServerAdditionalConfigSpecified = true; }
        }
        private DhcpServerAdditionalConfig _DhcpServerAdditionalConfig;
        private bool _DhcpServerAdditionalConfigSpecified;

        [Parameter(Mandatory = false)]
        public SubnetDhcpConfig.ModeEnum Mode
        {
            get { return _Mode; }
            set { _Mode = value; _ModeSpecified = true; }
        }
        private SubnetDhcpConfig.ModeEnum _Mode;
        private bool _ModeSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubnetDhcpConfig");
            SubnetDhcpConfig obj = new SubnetDhcpConfig();

            if (_ModeSpecified) {
                obj.Mode = Mode;
            }
            if (_DhcpServerAdditionalConfigSpecified) {
                obj.DhcpServerAdditionalConfig = DhcpServerAdditionalConfig;
            }

            // Any validation result aborts the current record: an error is written for each result
            // and then an ArgumentException is thrown. No object is written for that input.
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
