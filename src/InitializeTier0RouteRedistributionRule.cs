/*
 * Implements Initialize-Tier0RouteRedistributionRule, which builds a
 * Model.Tier0RouteRedistributionRule and writes it to the pipeline. As in the other Initialize
 * cmdlets, each setter raises a flag, and ProcessRecord copies a parameter only when its flag is
 * set. The model's Validate results are written as errors and end the command with an
 * ArgumentException; with no results, the object is output.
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

    [Cmdlet(VerbsData.Initialize, "Tier0RouteRedistributionRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.Tier0RouteRedistributionRule))]
    public class InitializeTier0RouteRedistributionRule : PSCmdlet {
        /// <summary>
        /// Holds the enum list; PowerShell converts each string element to a
        /// RouteRedistributionTypesEnum member and fails binding on an unknown name.
        /// </summary>
        private List<Model.Tier0RouteRedistributionRule.RouteRedistributionTypesEnum> _RouteRedistributionTypes;
        private bool _RouteRedistributionTypesSpecified;
        /// <summary>
        /// The only mandatory parameter here, so it is bound, or the caller is prompted, before
        /// ProcessRecord, and its flag is always set there.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Model.Tier0RouteRedistributionRule.RouteRedistributionTypesEnum> RouteRedistributionTypes {
            get {
                return _RouteRedistributionTypes;
            }
            set {
                _RouteRedistributionTypes = value;
                _RouteRedistributionTypesSpecified = true;
            }
        }

        /// <summary>
        /// Optional list of DestinationsEnum values, converted element by element in the same way.
        /// </summary>
        private List<Model.Tier0RouteRedistributionRule.DestinationsEnum> _Destinations;
        private bool _DestinationsSpecified;
        [Parameter(Mandatory = false)]
        public List<Model.Tier0RouteRedistributionRule.DestinationsEnum> Destinations {
            get {
                return _Destinations;
            }
            set {
                _Destinations = value;
                _DestinationsSpecified = true;
            }
        }

        private string _RouteMapPath;
        private bool _RouteMapPathSpecified;
        [Parameter(Mandatory = false)]
        public string RouteMapPath {
            get {
                return _RouteMapPath;
            }
            set {
                _RouteMapPath = value;
                _RouteMapPathSpecified = true;
            }
        }

        private string _Name;
        private bool _NameSpecified;
        /// <summary>
        /// Optional: when omitted, the rule's Name is not assigned at all rather than set to null.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
                _NameSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per invocation because no parameter reads pipeline input.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0RouteRedistributionRule");
            Model.Tier0RouteRedistributionRule i = new Model.Tier0RouteRedistributionRule();
            // For example, -RouteRedistributionTypes TIER0_STATIC -Name 'r1' copies Name and
            // RouteRedistributionTypes, and Destinations and RouteMapPath stay as constructed.
            if (_NameSpecified) {
                i.Name = Name;
            }
            if (_DestinationsSpecified) {
                i.Destinations = Destinations;
            }
            // Always taken, given the mandatory attribute on RouteRedistributionTypes.
            if (_RouteRedistributionTypesSpecified) {
                i.RouteRedistributionTypes = RouteRedistributionTypes;
            }
            if (_RouteMapPathSpecified) {
                i.RouteMapPath = RouteMapPath;
            }
            // Null from Validate is treated the same as no results.
            IEnumerable<IValidationResult> results = i.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    // One InvalidArgument error per result, each carrying the result as its target
                    // object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminates only after every result has been reported, so WriteObject is reached
                // only for a rule with no validation results.
                throw new ArgumentException();
            }
            WriteObject(i);
        }
    }
}
