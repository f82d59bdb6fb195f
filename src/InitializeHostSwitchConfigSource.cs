/*
 * Creates a HostSwitchConfigSource from two mandatory strings, a host switch id and a transport
 * node profile subconfiguration name, then validates it and writes it out. Only bound values are
 * copied onto the model, through the same Specified flags as the other Initialize cmdlets. Any
 * validation result is written as an error and then aborts the command.
 */
using System;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "HostSwitchConfigSource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(HostSwitchConfigSource))]
    public class InitializeHostSwitchConfigSource : PSCmdlet
    {
        /// <summary>
        /// Transport node HostSwitch identifier
        /// </summary>
        [Parameter(Mandatory = true)]
        public string HostSwitchId
        {
            get
            {
                return _HostSwitchId;
            }
            set
            {
                _HostSwitchId = value;
                // Both parameters are Mandatory, so PowerShell binds them before ProcessRecord
                // runs, prompting in an interactive session and failing otherwise. It also rejects
                // null or empty strings for them, so both flags are always set by the time the
                // object is built.
                _HostSwitchIdSpecified = true;
            }
        }
        private string _HostSwitchId;
        private bool _HostSwitchIdSpecified;
        /// <summary>
        /// Transport node profile subconfiguration name
        /// </summary>
        [Parameter(Mandatory = true)]
        public string TransportNodeProfileSubConfigName
        {
            get
            {
                return _TransportNodeProfileSubConfigName;
            }
            set
            {
                _TransportNodeProfileSubConfigName = value;
                _TransportNodeProfileSubConfigNameSpecified = true;
            }
        }
        private string _TransportNodeProfileSubConfigName;
        private bool _TransportNodeProfileSubConfigNameSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostSwitchConfigSource");

            var HostSwitchConfigSource = new EvteTo.Bindings.Nsx.Policy.Model.HostSwitchConfigSource();

            if (_HostSwitchIdSpecified)
            {
                HostSwitchConfigSource.HostSwitchId = this.HostSwitchId;
            }

            if (_TransportNodeProfileSubConfigNameSpecified)
            {
                HostSwitchConfigSource.TransportNodeProfileSubConfigName = this.TransportNodeProfileSubConfigName;
            }

            // Even a single validation result writes an error for each entry and then throws, so
            // no object reaches the pipeline.
            var ValidationResults = HostSwitchConfigSource.Validate();
            if (ValidationResults != null && ValidationResults.Any())
            {
                foreach (var ValidationResult in ValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(ValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, ValidationResult)); 
                }

                throw new ArgumentException();
            }

            // Exactly one object is written per ProcessRecord call.
            WriteObject(HostSwitchConfigSource);
        }
    }
}
