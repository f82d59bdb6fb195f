using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the EvteTo.Bindings.Nsx.Policy PreconfiguredHostSwitch instance.
    /// <br/>
    /// EvteTo.Bindings.Nsx.Policy.Model.HostSwitch: host switch configuration specific to preconfigured host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSAvoidGlobalVars", "PreconfiguredHostSwitch")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSUseShouldProcessForStateChangingFunctions", "InitializePreconfiguredHostSwitch")]
	[Cmdlet(VerbsData.Initialize, "PreconfiguredHostSwitch", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitch))]
    public class InitializePreconfiguredHostSwitch : PSCmdlet
    {
        /// <summary>
        /// Each parameter has a paired Specified flag so ProcessRecord can tell an omitted
        /// parameter from one bound to null or an empty list.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredEndpoint> _Endpoints;
        /// <summary>
        /// Set only by the Endpoints setter. It stays false when the parameter is left out, so the
        /// model's own default is kept.
        /// </summary>
        private bool _EndpointsSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.TransportZoneEndPoint> _TransportZoneEndpoints;
        private bool _TransportZoneEndpointsSpecified;
        private string _HostSwitchId;
        private bool _HostSwitchIdSpecified;

        /// <summary>
        /// List of preconfigured endpoints
        /// </summary>

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredEndpoint> Endpoints
        {
            set
            {
                // The caller's list reference is stored as is. Later changes to that list are seen
                // through this property.
                _Endpoints = value;
                // Setting the flag here rather than testing for null lets an explicit null still
                // reach the model.
                _EndpointsSpecified = true;
            }
            get
            {
                return _Endpoints;
            }
        }

        /// <summary>
        /// List of transport zones identified by external ids in which the host switch is supposed to be added. Referenced transport zones should have their  #TransportZone.is_default property set to true in order to get their configurations automatically populated on the newly prepared transport node through  this specification. The host switch will still be added if it is missing. Keeping this optional for now just for backward compatibility, but will be made mandatory  once support for #HostSwitchSpec.host_switch_profile_ids gets deprecated  We will evaluate this on a case by case basis later.
        /// </summary>

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.TransportZoneEndPoint> TransportZoneEndpoints
        {
            set
            {
                _TransportZoneEndpoints = value;
                _TransportZoneEndpointsSpecified = true;
            }
            get
            {
                return _TransportZoneEndpoints;
            }
        }

        /// <summary>
        /// Unique ID generated to identify the preconfigured host switch on ESX.
        /// </summary>

        [Parameter(Mandatory = true)]
        public string HostSwitchId
        {
            // HostSwitchId is mandatory, so PowerShell binds it before ProcessRecord runs. This
            // setter therefore always fires on a normal invocation.
            set
            {
                _HostSwitchId = value;
                _HostSwitchIdSpecified = true;
            }
            get
            {
                return _HostSwitchId;
            }
        }

        /// <summary>
        /// Builds one PreconfiguredHostSwitch per pipeline record. Only parameters that were bound
        /// are copied onto it, so unset model properties keep their defaults.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitch");

            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitch();

            // Copying is conditional on the flag, not on the value. A bound null still overwrites
            // the model's default.
            if (_TransportZoneEndpointsSpecified)
            {
                instance.TransportZoneEndpoints = TransportZoneEndpoints;
            }

            if (_HostSwitchIdSpecified)
            {
                instance.HostSwitchId = HostSwitchId;
            }

            if (_EndpointsSpecified)
            {
                instance.Endpoints = Endpoints;
            }

            // Validation runs on the finished instance, so the rules see every copied field
            // together.
            IEnumerable<IValidationResult> validationResults = instance.Validate();
            // A null result is treated the same as an empty one, meaning the object is valid.
            if (validationResults != null && validationResults.Any())
            {
                // Every failure is written as its own non-terminating error before stopping, so
                // the user sees all problems at once rather than only the first.
                foreach (var validationResult in validationResults)
                {
                    // The validation result is attached as the error's target object, so callers
                    // can inspect which rule failed.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // After the errors are reported, this terminating throw keeps an invalid object
                // out of the pipeline. Its message is empty because the details were already
                // written above.
                throw new System.ArgumentException();
            }

            // Reached only when validation returned null or no results.
            WriteObject(instance);
        }
    }
}
