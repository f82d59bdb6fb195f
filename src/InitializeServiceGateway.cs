/*
 * Builds a ServiceGateway from whichever of its three optional parameters were bound, validates
 * it, and writes it to the pipeline. Each property setter records in a paired flag that it was
 * bound. ProcessRecord copies only the flagged values onto the new object, so an omitted parameter
 * leaves the object's own default in place rather than forcing false or null. Validation problems
 * are written as error records before the command stops with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Linq;
    using System.Management.Automation;

    using global::EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "ServiceGateway", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ServiceGateway))]
    public class InitializeServiceGateway : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public System.Boolean AutoSnat
        {
            get { return _AutoSnat; }
            // Setting the flag here is what lets ProcessRecord tell -AutoSnat:$false apart from
            // not passing AutoSnat at all, since both leave the backing field false.
            set { _AutoSnat = value; _AutoSnatSpecified = true; }
        }
        private System.Boolean _AutoSnat;
        private System.Boolean _AutoSnatSpecified;

        [Parameter(Mandatory = false)]
        public GatewayQosProfileConfig QosConfig
        {
            get { return _QosConfig; }
            set { _QosConfig = value; _QosConfigSpecified = true; }
        }
        private GatewayQosProfileConfig _QosConfig;
        private System.Boolean _QosConfigSpecified;

        [Parameter(Mandatory = false)]
        public System.Boolean Disable
        {
            get { return _Disable; }
            set { _Disable = value; _DisableSpecified = true; }
        }
        private System.Boolean _Disable;
        private System.Boolean _DisableSpecified;

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceGateway");

            var result = new ServiceGateway();

            if (_DisableSpecified) {
                result.Disable = this.Disable;
            }

            if (_AutoSnatSpecified) {
                result.AutoSnat = this.AutoSnat;
            }

            if (_QosConfigSpecified) {
                result.QosConfig = this.QosConfig;
            }

            var result_validation = result.Validate();
            if (result_validation != null && result_validation.Any())
            {
                foreach (var r in result_validation)
                {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, r));;
                }
                // This is reached only after every problem has been written, so none is lost, and
                // the throw ends the record before WriteObject can run.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
