/*
 * Builds a VrfL2VniConfig model from three required parameters, then validates and emits it. The
 * parameters are a route distinguisher string, an int VNI and a list of VrfRouteTargets. Its
 * output matches the entry type of the L2VniConfigs list taken by Initialize-VrfEvpnL2VniConfig.
 * Its RouteTargets entries match what Initialize-VrfRouteTargets emits.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model.VrfL2VniConfig;

    [Cmdlet(VerbsData.Initialize, "VrfL2VniConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VrfL2VniConfig))]
    public class InitializeVrfL2VniConfig : PSCmdlet
    {
        /// <summary>
        /// All three parameters are mandatory, so binding supplies them before this runs and each
        /// Specified check is true here.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VrfL2VniConfig");
            var model = new Model();
            if (_RouteDistinguisherSpecified)
            {
                model.RouteDistinguisher = RouteDistinguisher;
            }

            if (_L2VniSpecified)
            {
                // L2Vni is an Int32, so a value outside -2147483648 to 2147483647 fails conversion
                // at binding; any narrower range rule is left to Validate.
                model.L2Vni = L2Vni;
            }

            if (_RouteTargetsSpecified)
            {
                model.RouteTargets = RouteTargets;
            }

            // Validation failures are each written as errors and then end the command with an
            // ArgumentException before any output.
            var results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            WriteObject(model);
        }

        private System.String _RouteDistinguisher;

        [Parameter(Mandatory = true)]
        public System.String RouteDistinguisher
        {
            get { return _RouteDistinguisher; }
            set
            {
                _RouteDistinguisher = value;
                _RouteDistinguisherSpecified = true;
            }
        }

        private bool _RouteDistinguisherSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets> _RouteTargets;

        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets> RouteTargets
        {
            get { return _RouteTargets; }
            set
            {
                _RouteTargets = value;
                _RouteTargetsSpecified = true;
            }
        }

        private bool _RouteTargetsSpecified;

        private System.Int32 _L2Vni;

        [Parameter(Mandatory = true)]
        public System.Int32 L2Vni
        {
            get { return _L2Vni; }
            set
            {
                _L2Vni = value;
                _L2VniSpecified = true;
            }
        }

        private bool _L2VniSpecified;
    }
}
