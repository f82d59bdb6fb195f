/*
 * Implements Initialize-Tier0RouteRedistributionConfig, which builds a
 * Model.Tier0RouteRedistributionConfig from a rule list and two bool parameters and outputs it.
 * Setters raise per-parameter flags, and ProcessRecord copies only flagged values, so omitted ones
 * keep model defaults. The model's Validate results become error records followed by a terminating
 * ArgumentException; otherwise the object is written.
 */
#pragma warning disable CS1591 // Missing XML comment warnings

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using System.Net.Http;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;

using Newtonsoft.Json;

using EvteTo.Binding.OpenApi.Model.Validation;

/// <summary>
/// Namespace for all cmdlets of EvteTo.Sdk.Nsx.Policy PowerShell module.
/// </summary>
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "Tier0RouteRedistributionConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.Tier0RouteRedistributionConfig))]
    public class InitializeTier0RouteRedistributionConfig : PSCmdlet {
        /// <summary>
        /// Optional here, so a config with no rules is built whenever -RedistributionRules is
        /// omitted.
        /// </summary>
        private List<Model.Tier0RouteRedistributionRule> _RedistributionRules;
        private bool _RedistributionRulesSpecified;
        [Parameter(Mandatory = false)]
        public List<Model.Tier0RouteRedistributionRule> RedistributionRules {
            get {
                return _RedistributionRules;
            }
            set {
                _RedistributionRules = value;
                _RedistributionRulesSpecified = true;
            }
        }

        /// <summary>
        /// A bool parameter rather than a switch, so an explicit value is required, as in
        /// -BgpEnabled $true.
        /// </summary>
        private bool _BgpEnabled;
        /// <summary>
        /// Tested instead of the value, so -BgpEnabled $false is copied, while an omitted
        /// BgpEnabled is not.
        /// </summary>
        private bool _BgpEnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool BgpEnabled {
            get {
                return _BgpEnabled;
            }
            set {
                _BgpEnabled = value;
                _BgpEnabledSpecified = true;
            }
        }

        private bool _OspfEnabled;
        private bool _OspfEnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool OspfEnabled {
            get {
                return _OspfEnabled;
            }
            set {
                _OspfEnabled = value;
                _OspfEnabledSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per invocation; the copy order has no effect on what validation receives.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0RouteRedistributionConfig");
            Model.Tier0RouteRedistributionConfig i = new Model.Tier0RouteRedistributionConfig();
            if (_OspfEnabledSpecified) {
                i.OspfEnabled = OspfEnabled;
            }
            if (_BgpEnabledSpecified) {
                i.BgpEnabled = BgpEnabled;
            }
            if (_RedistributionRulesSpecified) {
                i.RedistributionRules = RedistributionRules;
            }
            // A null return is handled like an empty one, meaning the object is valid.
            IEnumerable<IValidationResult> results = i.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    // Writes each problem as an InvalidArgument error with the result attached as
                    // its target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the command after reporting, so no config object reaches the pipeline.
                throw new ArgumentException();
            }
            WriteObject(i);
        }
    }
}
