/*
 * Builds a VpcProfileDhcpConfig from two optional parameters and writes it to the pipeline as the
 * Initialize-VpcProfileDhcpConfig cmdlet. Each property setter records that its parameter was
 * bound. ProcessRecord copies only the bound values onto a new object, runs the model's Validate,
 * and then either reports the errors and throws or emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Security;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "VpcProfileDhcpConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VpcProfileDhcpConfig))]
    public class InitializeVpcProfileDhcpConfig : PSCmdlet
    {

        private VpcDhcpServerConfig _DhcpServerConfig;
        private bool _DhcpServerConfigSpecified;
        /// <summary>
        /// This parameter accepts pipeline input, so ProcessRecord runs once per piped server
        /// config. The flag set here stays true for every later record of the same call.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public VpcDhcpServerConfig DhcpServerConfig
        {
            get { return this._DhcpServerConfig; }
            set
            {
                this._DhcpServerConfig = value;
                this._DhcpServerConfigSpecified = true;
            }
        }

        private VpcDhcpRelayConfig _DhcpRelayConfig;
        private bool _DhcpRelayConfigSpecified;
        [Parameter(Mandatory = false)]
        public VpcDhcpRelayConfig DhcpRelayConfig
        {
            get { return this._DhcpRelayConfig; }
            set
            {
                this._DhcpRelayConfig = value;
                this._DhcpRelayConfigSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcProfileDhcpConfig");
            var createdObject = new VpcProfileDhcpConfig();
            // The relay config is assigned only when the caller bound it, so an unbound parameter
            // leaves whatever value the new object starts with.
            if (this._DhcpRelayConfigSpecified)
            {
                createdObject.DhcpRelayConfig = this.DhcpRelayConfig;
            }
            if (this._DhcpServerConfigSpecified)
            {
                createdObject.DhcpServerConfig = this.DhcpServerConfig;
            }
            var validations = createdObject.Validate();
            if (validations != null && validations.Any())
            {
                foreach (var item in validations)
                {
                    // Each failure becomes a non-terminating error with an empty error id and the
                    // validation item as its target, so the caller sees every message before the
                    // throw below stops the cmdlet.
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }
            this.WriteObject(createdObject);
        }
    }
}
