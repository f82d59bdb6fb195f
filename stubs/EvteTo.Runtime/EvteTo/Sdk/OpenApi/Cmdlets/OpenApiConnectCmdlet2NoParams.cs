// Stand-in for the runtime library's OpenApiConnectCmdlet2NoParams: the base of a connect cmdlet that declares its own parameters.
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.Sdk.OpenApi.Cmdlets
{
    public abstract class OpenApiConnectCmdlet2NoParams : PSCmdlet
    {
        protected readonly MessageHelper _messageHelper = new MessageHelper();
        private readonly string _defaultConnectionsVarName;

        protected OpenApiConnectCmdlet2NoParams(string defaultConnectionsVarName)
        {
            _defaultConnectionsVarName = defaultConnectionsVarName;
        }

        protected abstract string ProductName { get; }

        protected abstract string ServerTypeInternal { get; }

        protected abstract string UsernameInternal { get; }

        protected abstract void ConnectProcessRecordInternal();

        protected override void ProcessRecord()
        {
            try
            {
                ConnectProcessRecordInternal();
            }
            catch (Exception exception)
            {
                WriteError(_messageHelper.CreateErrorRecord(exception, "ConnectError", exception is ArgumentException ? ErrorCategory.InvalidArgument : ErrorCategory.NotSpecified, null));
            }
        }

        protected void AddServerToDefaults(VIConnection connection)
        {
            DefaultConnections.Add(SessionState, _defaultConnectionsVarName, connection);
        }

        // Usage data would be reported here; the stand-in keeps no such data and sends nothing.
        protected void ReportServerConnection(string connectionId, string productName)
        {
        }
    }
}
