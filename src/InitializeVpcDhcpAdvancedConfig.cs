/*
 * Builds a VpcDhcpAdvancedConfig model from one optional flag and writes it to the pipeline. Its
 * output type matches the AdvancedConfig parameter of Initialize-VpcDhcpServerConfig.
 */
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;
    [System.Management.Automation.CmdletAttribute("Initialize", "VpcDhcpAdvancedConfig", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcDhcpAdvancedConfig))]
    public class InitializeVpcDhcpAdvancedConfig : System.Management.Automation.PSCmdlet
    {
        #region Parameters
        /// <summary>
        /// This is a plain Boolean, not a switch, so the caller passes a value such as
        /// -IsDistributedDhcp $false. That still raises the Specified flag and copies false, while
        /// omitting the parameter copies nothing.
        /// </summary>
        private System.Boolean _IsDistributedDhcp;
        private bool _IsDistributedDhcpSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean IsDistributedDhcp
        {
            get
            {
                return _IsDistributedDhcp;
            }
            set
            {
                _IsDistributedDhcp = value;
                _IsDistributedDhcpSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcDhcpAdvancedConfig");

            var _result = new Types.VpcDhcpAdvancedConfig();
            if (_IsDistributedDhcpSpecified)
            {
                _result.IsDistributedDhcp = IsDistributedDhcp;
            }

            // Any validation entries become individual error records followed by a terminating
            // ArgumentException; only a null or empty result reaches WriteObject.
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
