/*
 * Implements Initialize-GatewaySiteFailoverActionConfig, which combines a source site path with a
 * list of GatewayRecoverySiteConfig objects, such as those built by
 * Initialize-GatewayRecoverySiteConfig, into a GatewaySiteFailoverActionConfig. The model
 * validates the result, which is then written to the pipeline or reported and rejected.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "GatewaySiteFailoverActionConfig", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewaySiteFailoverActionConfig))]
    public class InitializeGatewaySiteFailoverActionConfig : PSCmdlet {
#pragma warning disable CS1591
        [Parameter(Mandatory = true, ParameterSetName = null)]
        public string FromSitePath {
            get {
                return _FromSitePath;
            }
            set {
                _FromSitePath = value;
                _FromSitePathSpecified = true;
            }
        }
        private string _FromSitePath;
        private bool _FromSitePathSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// Mandatory, and with no AllowEmptyCollection attribute PowerShell rejects an empty
        /// collection as well as null. The list is assigned to the model as given.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = null)]
        public List<GatewayRecoverySiteConfig> ToPrimarySiteConfig {
            get {
                return _ToPrimarySiteConfig;
            }
            set {
                _ToPrimarySiteConfig = value;
                _ToPrimarySiteConfigSpecified = true;
            }
        }
        private List<GatewayRecoverySiteConfig> _ToPrimarySiteConfig;
        private bool _ToPrimarySiteConfigSpecified;
#pragma warning restore CS1591

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewaySiteFailoverActionConfig");
            var result = new GatewaySiteFailoverActionConfig();
            if (_ToPrimarySiteConfigSpecified) result.ToPrimarySiteConfig = ToPrimarySiteConfig;
            if (_FromSitePathSpecified) result.FromSitePath = FromSitePath;
            // Problems are written one by one before the throw, and nothing is output for this
            // call.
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
