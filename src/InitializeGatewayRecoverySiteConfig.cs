/*
 * Implements Initialize-GatewayRecoverySiteConfig, which builds a GatewayRecoverySiteConfig from
 * two required paths and an optional failover flag. It validates the result through the model and
 * writes it out, or reports each problem and throws. Its output is the element type that
 * Initialize-GatewaySiteFailoverActionConfig takes as input.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "GatewayRecoverySiteConfig", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewayRecoverySiteConfig))]
    public class InitializeGatewayRecoverySiteConfig : PSCmdlet {
#pragma warning disable CS1591
        /// <summary>
        /// Mandatory, as is ToPrimarySitePath. PowerShell refuses to run the cmdlet until both are
        /// given as non-empty strings.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = null)]
        public string Tier0GatewayPath {
            get {
                return _Tier0GatewayPath;
            }
            set {
                _Tier0GatewayPath = value;
                _Tier0GatewayPathSpecified = true;
            }
        }
        private string _Tier0GatewayPath;
        private bool _Tier0GatewayPathSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// A bool, not a switch, so it is written as -FailoverLinkedTier1Gateway $true or $false.
        /// Either value raises the flag and is copied, while omitting the parameter leaves the
        /// model's value.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public bool FailoverLinkedTier1Gateway {
            get {
                return _FailoverLinkedTier1Gateway;
            }
            set {
                _FailoverLinkedTier1Gateway = value;
                _FailoverLinkedTier1GatewaySpecified = true;
            }
        }
        private bool _FailoverLinkedTier1Gateway;
        private bool _FailoverLinkedTier1GatewaySpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = true, ParameterSetName = null)]
        public string ToPrimarySitePath {
            get {
                return _ToPrimarySitePath;
            }
            set {
                _ToPrimarySitePath = value;
                _ToPrimarySitePathSpecified = true;
            }
        }
        private string _ToPrimarySitePath;
        private bool _ToPrimarySitePathSpecified;
#pragma warning restore CS1591

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayRecoverySiteConfig");
            var result = new GatewayRecoverySiteConfig();
            // The optional flag is copied before the two required paths. Each assignment depends
            // only on its own flag.
            if (_FailoverLinkedTier1GatewaySpecified) result.FailoverLinkedTier1Gateway = FailoverLinkedTier1Gateway;
            if (_ToPrimarySitePathSpecified) result.ToPrimarySitePath = ToPrimarySitePath;
            if (_Tier0GatewayPathSpecified) result.Tier0GatewayPath = Tier0GatewayPath;
            // A non-empty set of validation results leads to one error record per problem and then
            // a throw.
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
