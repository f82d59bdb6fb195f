/*
 * Wraps one mandatory bool into an AutoEnableGatewayFirewallConfig model and validates it. The
 * model is then written to the pipeline, or each validation message is written as an error and the
 * cmdlet throws.
 */
using System;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.AutoEnableGatewayFirewallConfig"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"AutoEnableGatewayFirewallConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.AutoEnableGatewayFirewallConfig) })]
    public class InitializeAutoEnableGatewayFirewallConfig : PSCmdlet
    {
        #region Cmdlet parameters

        private bool _AutoEnableFirewallOnNewGateway;
        
        // Records that the bool was bound. This matters because false is both a legal argument and
        // the field's default.
        private bool _AutoEnableFirewallOnNewGatewaySpecified;
        
        // This parameter is mandatory, so the caller must pass a value explicitly, for example
        // -AutoEnableFirewallOnNewGateway $false. Omitting it makes PowerShell prompt or fail
        // rather than default to false.
        [Parameter(Mandatory = true)]
        public bool AutoEnableFirewallOnNewGateway
        {
            get { return _AutoEnableFirewallOnNewGateway; }
            set {
                _AutoEnableFirewallOnNewGateway = value;
                _AutoEnableFirewallOnNewGatewaySpecified = true;
            }
        }

        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AutoEnableGatewayFirewallConfig");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.AutoEnableGatewayFirewallConfig();
            if (_AutoEnableFirewallOnNewGatewaySpecified) {
                result.AutoEnableFirewallOnNewGateway = this.AutoEnableFirewallOnNewGateway;
            }
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Ends the cmdlet after all validation errors are written, so no object that
                // failed validation reaches the pipeline.
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
            
        }
    }
}
