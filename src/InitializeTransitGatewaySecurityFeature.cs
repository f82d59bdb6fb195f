/*
 * Builds a TransitGatewaySecurityFeature model from two mandatory parameters, Enable and Feature,
 * and writes it to the pipeline. Setters mark each value as bound, and ProcessRecord copies the
 * marked values to a fresh model and validates it. It then either reports each failure as an error
 * and throws, or emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "TransitGatewaySecurityFeature", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.TransitGatewaySecurityFeature) })]
    public partial class InitializeTransitGatewaySecurityFeature : System.Management.Automation.PSCmdlet /* GENERATED */
    {

        private bool _Enable;
        private bool _EnableSpecified;

        private TransitGatewaySecurityFeature.FeatureEnum _Feature;
        private bool _FeatureSpecified;

        // Enable is a mandatory bool rather than a switch, so it needs an explicit value such as
        // -Enable $false. That false is copied just like true.
        [System.Management.Automation.ParameterAttribute(Mandatory = true
        )]        
        public bool Enable { get { return _Enable; } set { _Enable = value; _EnableSpecified = true; } }


        // Feature is mandatory, so the binder requires a convertible enum name before
        // ProcessRecord runs.
        [System.Management.Automation.ParameterAttribute(Mandatory = true
        )]        
        public TransitGatewaySecurityFeature.FeatureEnum Feature { get { return _Feature; } set { _Feature = value; _FeatureSpecified = true; } }


        // Builds a security feature object, copies Enable, validates, and writes it.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransitGatewaySecurityFeature");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.TransitGatewaySecurityFeature();


            // Enable is declared on the SecurityFeatureBase base type.
            if (this._EnableSpecified)
            {
                result.Enable = this.Enable;
            }
            // Both guards pass in a normal invocation, because mandatory binding sets both flags
            // first.
            if (this._FeatureSpecified)
            {
                result.Feature = this.Feature;
            }


            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var res in validationResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }

                // Reached only after every validation message is written; it keeps a feature that
                // failed validation out of the pipeline.
                throw new System.ArgumentException();
            }

            WriteObject(result);
        }

    }
}
