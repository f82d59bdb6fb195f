/*
 * Implements Initialize-Tier0InterfacePimConfig, which builds a Model.Tier0InterfacePimConfig from
 * three optional parameters and outputs it. Setters raise per-parameter flags, and ProcessRecord
 * copies only the flagged values. The model's Validate results become errors plus a terminating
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

    [Cmdlet(VerbsData.Initialize, "Tier0InterfacePimConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.Tier0InterfacePimConfig))]
    public class InitializeTier0InterfacePimConfig : PSCmdlet {
        /// <summary>
        /// Until -HoldInterval is bound this holds 0, which is never sent because its flag stays
        /// false.
        /// </summary>
        private int _HoldInterval;
        private bool _HoldIntervalSpecified;
        [Parameter(Mandatory = false)]
        public int HoldInterval {
            get {
                return _HoldInterval;
            }
            set {
                _HoldInterval = value;
                _HoldIntervalSpecified = true;
            }
        }

        /// <summary>
        /// A plain bool, not a switch, so the caller must give a value, as in -Enabled $false.
        /// </summary>
        private bool _Enabled;
        /// <summary>
        /// Because the flag is tested rather than the value, -Enabled $false is still copied onto
        /// the model.
        /// </summary>
        private bool _EnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool Enabled {
            get {
                return _Enabled;
            }
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }

        private int _HelloInterval;
        private bool _HelloIntervalSpecified;
        [Parameter(Mandatory = false)]
        public int HelloInterval {
            get {
                return _HelloInterval;
            }
            set {
                _HelloInterval = value;
                _HelloIntervalSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per invocation; every copy happens before Validate.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0InterfacePimConfig");
            Model.Tier0InterfacePimConfig i = new Model.Tier0InterfacePimConfig();
            if (_EnabledSpecified) {
                i.Enabled = Enabled;
            }
            if (_HoldIntervalSpecified) {
                i.HoldInterval = HoldInterval;
            }
            if (_HelloIntervalSpecified) {
                i.HelloInterval = HelloInterval;
            }
            // Null is treated like an empty result set, meaning the object is valid.
            IEnumerable<IValidationResult> results = i.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    // One InvalidArgument error is written per result, with the result attached as
                    // the target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminates after reporting all results, so WriteObject is skipped.
                throw new ArgumentException();
            }
            WriteObject(i);
        }
    }
}
