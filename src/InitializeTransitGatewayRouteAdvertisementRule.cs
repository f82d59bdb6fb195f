/*
 * Builds a TransitGatewayRouteAdvertisementRule model with an optional RouteAdvertisementType and
 * writes it to the pipeline. The setter marks the value as bound, and ProcessRecord copies it only
 * when marked. It then runs Validate and either writes every failure as an error and throws, or
 * emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "TransitGatewayRouteAdvertisementRule", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayRouteAdvertisementRule) })]
    public partial class InitializeTransitGatewayRouteAdvertisementRule : System.Management.Automation.PSCmdlet /* GENERATED */
    {

        private TransitGatewayRouteAdvertisementRule.RouteAdvertisementTypeEnum _RouteAdvertisementType;
        // Distinguishes an omitted type from one bound to the enum's first member, which the field
        // holds by default.
        private bool _RouteAdvertisementTypeSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public TransitGatewayRouteAdvertisementRule.RouteAdvertisementTypeEnum RouteAdvertisementType { get { return _RouteAdvertisementType; } set { _RouteAdvertisementType = value; _RouteAdvertisementTypeSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayRouteAdvertisementRule");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayRouteAdvertisementRule();


            // When the parameter is omitted, the model's own initial value stays in place.
            if (this._RouteAdvertisementTypeSpecified)
            {
                result.RouteAdvertisementType = this.RouteAdvertisementType;
            }


            // A null result is treated the same as an empty one.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var res in validationResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }

                // Ends the record after reporting, so WriteObject below runs only when validation
                // finds nothing.
                throw new System.ArgumentException();
            }

            WriteObject(result);
        }

    }
}
