/*
 * Assembles a VpcServiceGatewayConfig from optional parameters as the
 * Initialize-VpcServiceGatewayConfig cmdlet and emits it after model validation. Setters record
 * which parameters were bound, and ProcessRecord copies just those onto a new object. Validation
 * failures are written as errors before a terminating ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Security;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "VpcServiceGatewayConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VpcServiceGatewayConfig))]
    public class InitializeVpcServiceGatewayConfig : PSCmdlet
    {

        private VpcNatConfig _NatConfig;
        private bool _NatConfigSpecified;
        /// <summary>
        /// This parameter accepts pipeline input, so each piped NAT config produces its own
        /// VpcServiceGatewayConfig. The other bound parameters are reused unchanged for every
        /// record.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public VpcNatConfig NatConfig
        {
            get { return this._NatConfig; }
            set
            {
                this._NatConfig = value;
                this._NatConfigSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _EdgeClusterPaths;
        private bool _EdgeClusterPathsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> EdgeClusterPaths
        {
            get { return this._EdgeClusterPaths; }
            set
            {
                this._EdgeClusterPaths = value;
                this._EdgeClusterPathsSpecified = true;
            }
        }

        /// <summary>
        /// Enable is a bool rather than a switch, so callers pass -Enable $true or -Enable $false.
        /// The flag lets an explicit false be assigned instead of being treated as absent.
        /// </summary>
        private bool _Enable;
        private bool _EnableSpecified;
        [Parameter(Mandatory = false)]
        public bool Enable
        {
            get { return this._Enable; }
            set
            {
                this._Enable = value;
                this._EnableSpecified = true;
            }
        }

        private GatewayQosProfileConfig _QosConfig;
        private bool _QosConfigSpecified;
        [Parameter(Mandatory = false)]
        public GatewayQosProfileConfig QosConfig
        {
            get { return this._QosConfig; }
            set
            {
                this._QosConfig = value;
                this._QosConfigSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcServiceGatewayConfig");
            // A new object is created on every call of ProcessRecord, once per piped record.
            var createdObject = new VpcServiceGatewayConfig();
            if (this._EdgeClusterPathsSpecified)
            {
                createdObject.EdgeClusterPaths = this.EdgeClusterPaths;
            }
            if (this._QosConfigSpecified)
            {
                createdObject.QosConfig = this.QosConfig;
            }
            if (this._EnableSpecified)
            {
                createdObject.Enable = this.Enable;
            }
            if (this._NatConfigSpecified)
            {
                createdObject.NatConfig = this.NatConfig;
            }
            // A null or empty result from Validate means no problems, and the object is written.
            // Anything else is reported item by item and ends the cmdlet.
            var validations = createdObject.Validate();
            if (validations != null && validations.Any())
            {
                foreach (var item in validations)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }
            this.WriteObject(createdObject);
        }
    }
}
