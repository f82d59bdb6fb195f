/*
 * Builds a SubnetAdvancedConfig model object from five optional parameters and writes it out after
 * validation. The property setters pair each value with a flag, and ProcessRecord transfers only
 * flagged values to a new model. The model's Validate results decide whether the cmdlet reports
 * errors and throws, or emits the object. Nested values such as ExtraConfigs and
 * StaticIpAllocation are taken as ready-made model objects, so a SubnetExtraConfig written by the
 * matching Initialize cmdlet can be collected into ExtraConfigs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    [Cmdlet(VerbsData.Initialize, "SubnetAdvancedConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SubnetAdvancedConfig))]
    public class InitializeSubnetAdvancedConfig : PSCmdlet {

        [Parameter(Mandatory = false)]
        public List<SubnetExtraConfig> ExtraConfigs
        {
            get { return _ExtraConfigs; }
            set { _ExtraConfigs = value; _ExtraConfigsSpecified = true; }
        }
        private List<SubnetExtraConfig> _ExtraConfigs;
        private bool _ExtraConfigsSpecified;

        /// <summary>
        /// The flag matters for this enum. Without it, an omitted ConnectivityState could not be
        /// told apart from the enum's zero value in the backing field.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SubnetAdvancedConfig.ConnectivityStateEnum ConnectivityState
        {
            get { return _ConnectivityState; }
            set { _ConnectivityState = value; _ConnectivityStateSpecified = true; }
        }
        private SubnetAdvancedConfig.ConnectivityStateEnum _ConnectivityState;
        private bool _ConnectivityStateSpecified;

        [Parameter(Mandatory = false)]
        public List<String> GatewayAddresses
        {
            get { return _GatewayAddresses; }
            set { _GatewayAddresses = value; _GatewayAddressesSpecified = true; }
        }
        private List<String> _GatewayAddresses;
        private bool _GatewayAddressesSpecified;

        [Parameter(Mandatory = false)]
        public StaticIpAllocation StaticIpAllocation
        {
            get { return _StaticIpAllocation; }
            set { _StaticIpAllocation = value; _StaticIpAllocationSpecified = true; }
        }
        private StaticIpAllocation _StaticIpAllocation;
        private bool _StaticIpAllocationSpecified;

        [Parameter(Mandatory = false)]
        public List<String> DhcpServerAddresses
        {
            get { return _DhcpServerAddresses; }
            set { _DhcpServerAddresses = value; _DhcpServerAddressesSpecified = true; }
        }
        private List<String> _DhcpServerAddresses;
        private bool _DhcpServerAddressesSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubnetAdvancedConfig");
            SubnetAdvancedConfig obj = new SubnetAdvancedConfig();

            // Assignment order is free, because each line writes a separate model property.
            // Omitted parameters are skipped rather than copied as null or default.
            if (_ConnectivityStateSpecified) {
                obj.ConnectivityState = ConnectivityState;
            }
            if (_StaticIpAllocationSpecified) {
                obj.StaticIpAllocation = StaticIpAllocation;
            }
            if (_GatewayAddressesSpecified) {
                obj.GatewayAddresses = GatewayAddresses;
            }
            if (_DhcpServerAddressesSpecified) {
                obj.DhcpServerAddresses = DhcpServerAddresses;
            }
            if (_ExtraConfigsSpecified) {
                obj.ExtraConfigs = ExtraConfigs;
            }

            // Validation runs after all the copies, so it sees the object exactly as it would be
            // emitted. Each failure produces one error, then an ArgumentException is thrown and
            // nothing is written.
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
