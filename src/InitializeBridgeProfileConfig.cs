/*
 * Builds a bridge profile configuration model from cmdlet parameters, copying only those the
 * caller bound, runs the model's validation and either emits the model or reports each failure and
 * stops with an exception.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "BridgeProfileConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BridgeProfileConfig))]
    public class InitializeBridgeProfileConfig : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public string UplinkTeamingPolicyName
        {
            get
            {
                return _UplinkTeamingPolicyName;
            }
            set
            {
                _UplinkTeamingPolicyName = value;
                _UplinkTeamingPolicyNameSpecified = true;
            }
        }

        private string _UplinkTeamingPolicyName;
        private bool _UplinkTeamingPolicyNameSpecified;

        [Parameter(Mandatory = false)]
        public string VlanTransportZonePath
        {
            get
            {
                return _VlanTransportZonePath;
            }
            set
            {
                _VlanTransportZonePath = value;
                _VlanTransportZonePathSpecified = true;
            }
        }

        private string _VlanTransportZonePath;
        private bool _VlanTransportZonePathSpecified;

        /// <summary>
        /// Mandatory, so PowerShell demands it (prompting when interactive) before ProcessRecord
        /// runs; by default a mandatory parameter also rejects null and an empty collection, so at
        /// least one entry arrives here.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> VlanIds
        {
            get
            {
                return _VlanIds;
            }
            set
            {
                _VlanIds = value;
                _VlanIdsSpecified = true;
            }
        }

        private List<string> _VlanIds;
        private bool _VlanIdsSpecified;

        /// <summary>
        /// Also mandatory; an empty string or null is refused at binding because the parameter does
        /// not allow either.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string BridgeProfilePath
        {
            get
            {
                return _BridgeProfilePath;
            }
            set
            {
                _BridgeProfilePath = value;
                _BridgeProfilePathSpecified = true;
            }
        }

        private string _BridgeProfilePath;
        private bool _BridgeProfilePathSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BridgeProfileConfig");

            EvteTo.Bindings.Nsx.Policy.Model.BridgeProfileConfig varInitializeBridgeProfileConfigResult = new EvteTo.Bindings.Nsx.Policy.Model.BridgeProfileConfig();

            // Copies run in a different order from the declarations; nothing in this method
            // depends on that order.
            if (_UplinkTeamingPolicyNameSpecified)
            {
                varInitializeBridgeProfileConfigResult.UplinkTeamingPolicyName = this.UplinkTeamingPolicyName;
            }            

            if (_BridgeProfilePathSpecified)
            {
                varInitializeBridgeProfileConfigResult.BridgeProfilePath = this.BridgeProfilePath;
            }            

            if (_VlanTransportZonePathSpecified)
            {
                varInitializeBridgeProfileConfigResult.VlanTransportZonePath = this.VlanTransportZonePath;
            }            

            if (_VlanIdsSpecified)
            {
                varInitializeBridgeProfileConfigResult.VlanIds = this.VlanIds;
            }            

            // The teaming policy name and transport zone path may still be unset here; whether
            // that is acceptable is left entirely to the model's Validate.
            IEnumerable<IValidationResult> allValiations = varInitializeBridgeProfileConfigResult.Validate();

            if (allValiations != null && allValiations.Any())
            {
                foreach (IValidationResult failedValidationResult in allValiations)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(failedValidationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        failedValidationResult));
                }

                // Thrown only after the loop, so every failure is reported rather than just the
                // first, and no model is written.
                throw new System.ArgumentException();
            }

            // The object written is the same instance that was validated.
            WriteObject(varInitializeBridgeProfileConfigResult);
        }
    }
}
