// Stand-in for the runtime library's OpenApiDisconnectCmdlet2: ends the sessions of the servers given and drops them from the defaults variable.
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.Sdk.OpenApi.Cmdlets
{
    public abstract class OpenApiDisconnectCmdlet2 : PSCmdlet
    {
        private readonly MessageHelper _messageHelper = new MessageHelper();
        private readonly string _defaultConnectionsVarName;

        protected OpenApiDisconnectCmdlet2(string defaultConnectionsVarName)
        {
            _defaultConnectionsVarName = defaultConnectionsVarName;
        }

        protected abstract string ServerType { get; }

        protected abstract string ConnectCmdlet { get; }

        // The servers are the cmdlet's own Server parameter, as bound for this record.
        protected override void ProcessRecord()
        {
            if (!MyInvocation.BoundParameters.TryGetValue("Server", out var servers))
            {
                return;
            }
            var registry = CoreServiceFactory.CoreService.VIClientRegistry;
            foreach (var item in LanguagePrimitives.GetEnumerable(servers) ?? new[] { servers })
            {
                if (!((item is PSObject psObject ? psObject.BaseObject : item) is VIConnection server))
                {
                    continue;
                }
                var client = registry.GetClient(server);
                if (client == null)
                {
                    WriteError(_messageHelper.CreateErrorRecord(
                        new InvalidOperationException($"Server '{server.Name}' is not connected. Use {ConnectCmdlet} to connect to a {ServerType} server."),
                        "ServerNotConnected", ErrorCategory.InvalidOperation, server));
                }
                else
                {
                    try
                    {
                        client.Disconnect();
                    }
                    catch (Exception exception)
                    {
                        WriteError(_messageHelper.CreateErrorRecord(exception, "DisconnectError", ErrorCategory.NotSpecified, server));
                        continue;
                    }
                    registry.Remove(server);
                }
                DefaultConnections.Remove(SessionState, _defaultConnectionsVarName, server);
            }
        }
    }
}
