/*
 * Creates an empty PolicyTraceflowObservationIpsecVpn, validates it and writes it out. It takes no
 * parameters, so the output carries only what the model's constructor sets. The result suits the
 * IpsecVpnPath parameter of Initialize-PolicyTraceflowObservationForwardedLogical.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// IPSec VPN details for forwarded observations.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationIpsecVpn", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationIpsecVpn))]
    public class InitializePolicyTraceflowObservationIpsecVpn : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationIpsecVpn");
            var policyTraceflowObservationIpsecVpn = new PolicyTraceflowObservationIpsecVpn();
            // With no inputs, pass or fail depends only on the model's defaults, so the outcome is
            // the same on every call.
            var validation_result = policyTraceflowObservationIpsecVpn.Validate();
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }
            this.WriteObject(policyTraceflowObservationIpsecVpn);
        }
    }
}
