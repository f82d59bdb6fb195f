using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ipsec vpn session configuration
    /// </summary>
    [Cmdlet("Initialize", "PolicyLiveTraceIpsecVpnConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig))]
    public class InitializePolicyLiveTraceIpsecVpnConfig : PSCmdlet
    {
        /// <summary>
        /// Gets or sets the SessionPath property.
        /// corresponds to the "session_path" property of the schema.
        /// VPN session path
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SessionPath
        {
            // The getter returns null until SessionPath is bound.
            get { return _SessionPath; }
            // SessionPath is mandatory, so the flag is always set by the time ProcessRecord runs.
            set { _SessionPath = value; _SessionPathSpecified = true; }
        }
        private string _SessionPath;
        private bool _SessionPathSpecified;
        /// <summary>
        /// <para type="synopsis">Cmdlet to initialize PolicyLiveTraceIpsecVpnConfig.</para>
        /// <para type="description">Cmdlet to initialize PolicyLiveTraceIpsecVpnConfig.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig");
EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig Data = new EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig();
// The check matches the pattern used for optional parameters and leaves SessionPath unset when the
// flag is false.
if(_SessionPathSpecified)
{
    Data.SessionPath = this.SessionPath;
}

// A null result or an empty result lets the object through to WriteObject.
var ValidationResult = Data.Validate();
if (ValidationResult != null && ValidationResult.Any())
{
    foreach (var validationError in ValidationResult)
    {
        WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
    }
    // The throw ends the record after all errors are written, so no session config is output.
    throw new System.ArgumentException();
}

WriteObject(Data);

        }
    }
}
