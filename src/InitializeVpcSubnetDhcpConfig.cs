/*
 * Builds one VpcSubnetDhcpConfig model from cmdlet parameters, validates it and writes it to the
 * pipeline. Each parameter setter stores its value and raises a matching Specified flag.
 * ProcessRecord copies across only the flagged values and runs Validate on the model. It then
 * either emits the model or reports every validation message and stops with an exception.
 * DnsClientConfig can come from the pipeline, so each piped object drives one ProcessRecord call
 * and one output model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetDhcpConfig;

    [Cmdlet(VerbsData.Initialize, "VpcSubnetDhcpConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetDhcpConfig))]
    public class InitializeVpcSubnetDhcpConfig : PSCmdlet
    {
        /// <summary>
        /// Runs once per input record. Only the flags decide what is copied, so a value equal to
        /// the type default still reaches the model when given. For example, -LeaseTime 0 sets
        /// _LeaseTimeSpecified and writes 0, while leaving -LeaseTime out leaves LeaseTime as the
        /// new model has it.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetDhcpConfig");
            var model = new Model();
            if (_LeaseTimeSpecified)
            {
                model.LeaseTime = LeaseTime;
            }

            if (_EnableDhcpSpecified)
            {
                model.EnableDhcp = EnableDhcp;
            }

            if (_DnsClientConfigSpecified)
            {
                model.DnsClientConfig = DnsClientConfig;
            }

            if (_DhcpRelayConfigPathSpecified)
            {
                model.DhcpRelayConfigPath = DhcpRelayConfigPath;
            }

            if (_StaticPoolConfigSpecified)
            {
                model.StaticPoolConfig = StaticPoolConfig;
            }

            // Each result becomes a non-terminating error carrying its ErrorMessage, with the
            // result as target object. The ArgumentException thrown after the loop then ends the
            // command, so a model that fails validation is never written.
            var results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            WriteObject(model);
        }

        private EvteTo.Bindings.Nsx.Policy.Model.DnsClientConfig _DnsClientConfig;

        /// <summary>
        /// This parameter binds from piped input as well as by name. Once any value is bound, the
        /// flag stays set for later records, because nothing clears it.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.DnsClientConfig DnsClientConfig
        {
            get { return _DnsClientConfig; }
            set
            {
                _DnsClientConfig = value;
                _DnsClientConfigSpecified = true;
            }
        }

        private bool _DnsClientConfigSpecified;

        private System.Boolean _EnableDhcp;

        /// <summary>
        /// The flag rather than the value drives the copy, so an explicit -EnableDhcp $false still
        /// reaches the model.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean EnableDhcp
        {
            get { return _EnableDhcp; }
            set
            {
                _EnableDhcp = value;
                _EnableDhcpSpecified = true;
            }
        }

        private bool _EnableDhcpSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.StaticPoolConfig _StaticPoolConfig;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.StaticPoolConfig StaticPoolConfig
        {
            get { return _StaticPoolConfig; }
            set
            {
                _StaticPoolConfig = value;
                _StaticPoolConfigSpecified = true;
            }
        }

        private bool _StaticPoolConfigSpecified;

        private System.String _DhcpRelayConfigPath;

        [Parameter(Mandatory = false)]
        public System.String DhcpRelayConfigPath
        {
            get { return _DhcpRelayConfigPath; }
            set
            {
                _DhcpRelayConfigPath = value;
                _DhcpRelayConfigPathSpecified = true;
            }
        }

        private bool _DhcpRelayConfigPathSpecified;

        private System.Int64 _LeaseTime;

        [Parameter(Mandatory = false)]
        public System.Int64 LeaseTime
        {
            get { return _LeaseTime; }
            set
            {
                _LeaseTime = value;
                _LeaseTimeSpecified = true;
            }
        }

        private bool _LeaseTimeSpecified;
    }
}
