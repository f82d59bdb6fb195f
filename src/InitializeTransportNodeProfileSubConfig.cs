/*
 * Turns each HostSwitchConfigOption received from the pipeline, paired with a fixed Name, into a
 * TransportNodeProfileSubConfig model object, validates it and writes it out. Both parameters are
 * mandatory, and because HostSwitchConfigOption binds from pipeline input, ProcessRecord runs once
 * per piped item.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportNodeProfileSubConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportNodeProfileSubConfig))]
    public class InitializeTransportNodeProfileSubConfig : PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.HostSwitchConfigOption _HostSwitchConfigOption;

        private bool _HostSwitchConfigOptionSpecified = false;

        /// <summary>
        /// PowerShell rebinds this property before each ProcessRecord call while Name is bound
        /// once, so piping three options with -Name x yields three objects that all carry the name
        /// x.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.HostSwitchConfigOption HostSwitchConfigOption
        {
            get { return _HostSwitchConfigOption; }
            set { _HostSwitchConfigOption = value; _HostSwitchConfigOptionSpecified = true; }
        }

        private string _Name;

        private bool _NameSpecified = false;

        [Parameter(Mandatory = true)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; _NameSpecified = true; }
        }

        /// <summary>
        /// Nothing resets the Specified flags between records, so after the first record both stay
        /// true and each later object gets the current option together with the same Name.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeProfileSubConfig");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportNodeProfileSubConfig();
            if (_HostSwitchConfigOptionSpecified)
            {
                obj.HostSwitchConfigOption = HostSwitchConfigOption; 
            }

            if (_NameSpecified)
            {
                obj.Name = Name; 
            }

            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // A validation failure on one piped item throws, which ends the whole command, so
                // items after it in the pipeline are not turned into objects.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
