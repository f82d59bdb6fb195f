/*
 * Builds a PolicyRouteAdvertisementRule from a mandatory action plus an optional name,
 * advertisement types, prefix operator and subnet list. Each setter stores its value and raises a
 * paired flag; ProcessRecord copies flagged values onto a new rule, validates it and writes it
 * out. When validation yields entries, each message becomes an error record and an
 * ArgumentException ends the call without output. The enum types used by the parameters are nested
 * in the model class itself.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyRouteAdvertisementRule` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyRouteAdvertisementRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule))]
    public class InitializePolicyRouteAdvertisementRule : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule
            {
            };
            if (_NameSpecified)
            {
                result.Name = Name;
            }
            if (_RouteAdvertisementTypesSpecified)
            {
                result.RouteAdvertisementTypes = RouteAdvertisementTypes;
            }
            // PrefixOperator is an enum, so an unbound value reads as the enum's default; the flag
            // keeps that default from being copied when the caller did not pass it.
            if (_PrefixOperatorSpecified)
            {
                result.PrefixOperator = PrefixOperator;
            }
            if (_SubnetsSpecified)
            {
                // Subnets is a list of plain strings and their format is not checked here; any
                // check of it is left to Validate.
                result.Subnets = Subnets;
            }
            // Action is mandatory, so in a normal PowerShell call this branch copies it.
            if (_ActionSpecified)
            {
                result.Action = Action;
            }
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each ErrorRecord wraps a new ArgumentException holding that entry's message
                    // and is tagged InvalidArgument, so every failure shows up as a separate
                    // non-terminating error before the throw.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            this.WriteObject(result);
        }
        #pragma warning disable IDE1006, IDE0060
        [Parameter(Mandatory = false)]
        public List<string> Subnets {
            get { return _Subnets;}
            set {
              _Subnets = value;
              _SubnetsSpecified = true;
            }
        }
        private List<string> _Subnets;
        private bool _SubnetsSpecified;
        /// <summary>
        /// Enum parameters accept their member names as strings; PowerShell converts them during
        /// binding and rejects names that are not members.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule.ActionEnum Action {
            get { return _Action;}
            set {
              _Action = value;
              _ActionSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule.ActionEnum _Action;
        private bool _ActionSpecified;
        /// <summary>
        /// RouteAdvertisementTypes is a list of enum values, so several types can be passed at
        /// once.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule.RouteAdvertisementTypesEnum> RouteAdvertisementTypes {
            get { return _RouteAdvertisementTypes;}
            set {
              _RouteAdvertisementTypes = value;
              _RouteAdvertisementTypesSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule.RouteAdvertisementTypesEnum> _RouteAdvertisementTypes;
        private bool _RouteAdvertisementTypesSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule.PrefixOperatorEnum PrefixOperator {
            get { return _PrefixOperator;}
            set {
              _PrefixOperator = value;
              _PrefixOperatorSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRouteAdvertisementRule.PrefixOperatorEnum _PrefixOperator;
        private bool _PrefixOperatorSpecified;
        [Parameter(Mandatory = false)]
        public string Name {
            get { return _Name;}
            set {
              _Name = value;
              _NameSpecified = true;
            }
        }
        private string _Name;
        private bool _NameSpecified;
    }
}
