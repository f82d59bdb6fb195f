/*
 * Wraps a single required subnet string in an IPSecVpnSubnet model, validates it, and writes it to
 * the pipeline, or reports each validation error and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;



    [Cmdlet(VerbsData.Initialize, "IPSecVpnSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSubnet))]
    public class InitializeIPSecVpnSubnet : PSCmdlet
    {
        #region Parameters

        #region Subnet

        private string _Subnet;
        private bool _SubnetSpecified = false;
        /// <summary>
        /// As a mandatory string parameter, PowerShell rejects null and empty values at binding
        /// time, so the flag is set before ProcessRecord runs. This cmdlet does not check the
        /// subnet's format itself; result.Validate() does.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Subnet
        {
            get
            {
                return _Subnet;
            }
            set
            {
                _Subnet = value;
                _SubnetSpecified = true;
            }
        }
        #endregion

        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSubnet");
            EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSubnet result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSubnet();

            if (_SubnetSpecified)
            {
                result.Subnet = Subnet;
            }

            // A null or empty result means the subnet object is valid.
            var errors = result.Validate();
            if(errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // Terminates after all errors have been written, so nothing is emitted for a bad
                // subnet.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
