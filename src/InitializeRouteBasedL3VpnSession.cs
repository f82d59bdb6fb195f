/*
 * Builds a RouteBasedL3VpnSession from five parameters, two of them mandatory, then validates it
 * and either emits it or fails. Each setter raises a Specified flag, and ProcessRecord copies only
 * flagged values before calling Validate.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Exposed as Initialize-RouteBasedL3VpnSession. ResourceType and TunnelSubnets must be bound
    /// before ProcessRecord runs.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteBasedL3VpnSession")]
    [OutputType(typeof(RouteBasedL3VpnSession))]
    public class InitializeRouteBasedL3VpnSession : PSCmdlet {
        private bool _ForceWhitelisting;
        private bool _ForceWhitelistingSpecified;
        private bool _DefaultRuleLogging;
        private bool _DefaultRuleLoggingSpecified;
        private string _RoutingConfigPath;
        private bool _RoutingConfigPathSpecified;
        /// <summary>
        /// Typed as the enum, so PowerShell converts a string argument into it and rejects names
        /// outside the enum during binding, before Validate is reached.
        /// </summary>
        private L3VpnSession.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// A mandatory list, so by default PowerShell refuses null or an empty collection here.
        /// When run from the shell, the session therefore gets at least one element.
        /// </summary>
        private System.Collections.Generic.List<TunnelSubnet> _TunnelSubnets;
        private bool _TunnelSubnetsSpecified;

        [Parameter(Mandatory = false)]
        public bool ForceWhitelisting {
            get => _ForceWhitelisting;
            set {
                _ForceWhitelisting = value;
                _ForceWhitelistingSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool DefaultRuleLogging {
            get => _DefaultRuleLogging;
            set {
                _DefaultRuleLogging = value;
                _DefaultRuleLoggingSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string RoutingConfigPath {
            get => _RoutingConfigPath;
            set {
                _RoutingConfigPath = value;
                _RoutingConfigPathSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public L3VpnSession.ResourceTypeEnum ResourceType {
            get => _ResourceType;
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<TunnelSubnet> TunnelSubnets {
            get => _TunnelSubnets;
            set {
                _TunnelSubnets = value;
                _TunnelSubnetsSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteBasedL3VpnSession");
            RouteBasedL3VpnSession result = new RouteBasedL3VpnSession();

            #pragma warning disable CS0618
            // ResourceType is declared on L3VpnSession; its type is the enum bound here.
            if (_ResourceTypeSpecified) {
                // When run through PowerShell, both mandatory flags are already raised here, so
                // this check and the TunnelSubnets one always pass. The optional checks below may
                // not.
                result.ResourceType = ResourceType;
            }
            if (_ForceWhitelistingSpecified) {
                result.ForceWhitelisting = ForceWhitelisting;
            }
            if (_DefaultRuleLoggingSpecified) {
                result.DefaultRuleLogging = DefaultRuleLogging;
            }
            if (_RoutingConfigPathSpecified) {
                result.RoutingConfigPath = RoutingConfigPath;
            }
            if (_TunnelSubnetsSpecified) {
                result.TunnelSubnets = TunnelSubnets;
            }

            // Validation runs after the assignments above.
            var validationResults = result.Validate();
            // A null or empty result both mean the session passed. Otherwise, every finding is
            // written as its own InvalidArgument error, with the finding as target, before the
            // throw.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var v in validationResults)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(v.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        v));
                }
                // Ends the cmdlet with a terminating error that carries only ArgumentException's
                // default message. The specific reasons are in the error records written just
                // before.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
