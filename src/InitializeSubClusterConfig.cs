/*
 * Creates one SubClusterConfig from a mandatory sub-cluster id string and a mandatory list of
 * HostSwitchConfigSource objects, then runs the model's Validate. If Validate returns any
 * messages, each is written as an error and the command throws; otherwise the object goes to the
 * pipeline. Mandatory binding sets both setters' flags before ProcessRecord runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
#pragma warning disable 0108

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [System.Management.Automation.CmdletAttribute("Initialize", "SubClusterConfig", ConfirmImpact = ConfirmImpact.None) ]
    [System.Management.Automation.OutputTypeAttribute(typeof(SubClusterConfig))]
    public class InitializeSubClusterConfig : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// As a mandatory collection without AllowEmptyCollection, this parameter rejects an empty
        /// array at binding time.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public List<HostSwitchConfigSource> HostSwitchConfigSources
        {
            get { return _HostSwitchConfigSources; }
            set { _HostSwitchConfigSources = value; _HostSwitchConfigSourcesSpecified = true; }
        }
        
        private List<HostSwitchConfigSource> _HostSwitchConfigSources;
        private Boolean _HostSwitchConfigSourcesSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public string SubClusterId
        {
            get { return _SubClusterId; }
            set { _SubClusterId = value; _SubClusterIdSpecified = true; }
        }
        
        private string _SubClusterId;
        private Boolean _SubClusterIdSpecified;


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubClusterConfig");
            var newObject = new SubClusterConfig();
            // SubClusterId is copied before the sources; both guards hold on every call because
            // both parameters are mandatory.
            if (_SubClusterIdSpecified) { newObject.SubClusterId = this.SubClusterId; }
            if (_HostSwitchConfigSourcesSpecified) { newObject.HostSwitchConfigSources = this.HostSwitchConfigSources; }
            {
                var validationError = newObject.Validate();

                if (validationError != null && validationError.Any())
                {
                	foreach (var item in validationError)
                	{
                		WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                	}
                	
                    // No SubClusterConfig is written after this throw; the messages are in the
                    // error records above.
                    throw new ArgumentException();
                }
                // Runs once per call, since neither parameter takes pipeline input.
                WriteObject(newObject);
            }
        }

    }
}
