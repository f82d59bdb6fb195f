/*
 * Turns one mandatory bool into an AutoRejectIPOptionsGatewayFirewallConfig model and validates
 * it. The model is written to the pipeline only if Validate reports nothing; otherwise each
 * message becomes an error record before an ArgumentException.
 */
using System;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.AutoRejectIPOptionsGatewayFirewallConfig"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"AutoRejectIPOptionsGatewayFirewallConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.AutoRejectIPOptionsGatewayFirewallConfig) })]
    public class InitializeAutoRejectIPOptionsGatewayFirewallConfig : PSCmdlet
    {
        #region Cmdlet parameters

        private bool _AutoRejectIpOptionsGatewayFirewall;
        
        // Records that the bool was bound. A bool field alone cannot show whether false came from
        // the caller or is simply the default.
        private bool _AutoRejectIpOptionsGatewayFirewallSpecified;
        
        // This parameter is mandatory, so false must be passed explicitly, for example
        // -AutoRejectIpOptionsGatewayFirewall $false, rather than being assumed when the parameter
        // is left off.
        [Parameter(Mandatory = true)]
        public bool AutoRejectIpOptionsGatewayFirewall
        {
            get { return _AutoRejectIpOptionsGatewayFirewall; }
            set {
                _AutoRejectIpOptionsGatewayFirewall = value;
                _AutoRejectIpOptionsGatewayFirewallSpecified = true;
            }
        }

        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AutoRejectIPOptionsGatewayFirewallConfig");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.AutoRejectIPOptionsGatewayFirewallConfig();
            // Under PowerShell binding the mandatory parameter is always bound by now, so this
            // copy takes place.
            if (_AutoRejectIpOptionsGatewayFirewallSpecified) {
                result.AutoRejectIpOptionsGatewayFirewall = this.AutoRejectIpOptionsGatewayFirewall;
            }
            var validation = result.Validate();
            // A null result is treated like an empty one. Only a non-empty result turns into
            // errors and an exception.
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
            
        }
    }
}
