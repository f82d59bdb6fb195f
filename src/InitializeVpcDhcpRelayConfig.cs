/*
 * Builds a VpcDhcpRelayConfig model holding the caller's ServerAddresses list, validates it, and
 * writes it to the pipeline.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "VpcDhcpRelayConfig", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcDhcpRelayConfig))]
    public class InitializeVpcDhcpRelayConfig : System.Management.Automation.PSCmdlet
    {
        #region Parameters
        private List<System.String> _ServerAddresses;
        private bool _ServerAddressesSpecified;
        /// <summary>
        /// Mandatory, so PowerShell requires the list before ProcessRecord runs. PowerShell also
        /// refuses a null or empty collection for a mandatory parameter unless AllowNull or
        /// AllowEmptyCollection is set, and neither is set here.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public List<System.String> ServerAddresses
        {
            get
            {
                return _ServerAddresses;
            }
            set
            {
                _ServerAddresses = value;
                _ServerAddressesSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcDhcpRelayConfig");

            var _result = new Types.VpcDhcpRelayConfig();
            // The flag check still guards the copy, which matters only when the class is used
            // outside the PowerShell binder.
            if (_ServerAddressesSpecified)
            {
                _result.ServerAddresses = ServerAddresses;
            }

            // Each validation entry is written as its own error before the ArgumentException stops
            // the command; a null or empty result emits the object.
            var validationResult = _result.Validate();

            if (validationResult != null && validationResult.Any() == true)
            {
                foreach (var item in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                throw new System.ArgumentException();
            }

            WriteObject(_result);
        }
        #endregion
    }
}
#pragma warning restore 1591
