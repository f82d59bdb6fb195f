/*
 * Implements Initialize-GatewayQosProfileConfig, which builds a GatewayQosProfileConfig holding an
 * optional ingress path and an optional egress path. It validates the config with the model and
 * writes it out, or reports each problem and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "GatewayQosProfileConfig", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewayQosProfileConfig))]
    public class InitializeGatewayQosProfileConfig : PSCmdlet {
#pragma warning disable CS1591
        /// <summary>
        /// Both paths are optional. A call with neither produces a config with no paths assigned,
        /// and Validate alone decides whether that is acceptable.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string EgressQosProfilePath {
            get {
                return _EgressQosProfilePath;
            }
            set {
                _EgressQosProfilePath = value;
                _EgressQosProfilePathSpecified = true;
            }
        }
        private string _EgressQosProfilePath;
        private bool _EgressQosProfilePathSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string IngressQosProfilePath {
            get {
                return _IngressQosProfilePath;
            }
            set {
                _IngressQosProfilePath = value;
                _IngressQosProfilePathSpecified = true;
            }
        }
        private string _IngressQosProfilePath;
        private bool _IngressQosProfilePathSpecified;
#pragma warning restore CS1591

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayQosProfileConfig");
            var result = new GatewayQosProfileConfig();
            // The assignments run in the reverse order of the parameter declarations. Each one is
            // guarded only by its own flag, so either path can be set without the other.
            if (_IngressQosProfilePathSpecified) result.IngressQosProfilePath = IngressQosProfilePath;
            if (_EgressQosProfilePathSpecified) result.EgressQosProfilePath = EgressQosProfilePath;
            // A null result from Validate fails the type pattern, so the config is written.
            // Otherwise every problem becomes an error record and the cmdlet throws.
            if (result.Validate() is IEnumerable<IValidationResult> errors && errors.Any())
            {
                foreach (var e in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
