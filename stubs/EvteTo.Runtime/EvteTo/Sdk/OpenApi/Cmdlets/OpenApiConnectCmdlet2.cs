// Stand-in for the runtime library's OpenApiConnectCmdlet2: connects to each -Server through a client and connection the cmdlet builds.
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Common.Util10Ps.Cmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.Sdk.OpenApi.Cmdlets
{
    public abstract class OpenApiConnectCmdlet2 : OpenApiConnectCmdlet2NoParams
    {
        protected OpenApiConnectCmdlet2(string defaultConnectionsVarName) : base(defaultConnectionsVarName)
        {
        }

        [Parameter(Mandatory = true, Position = 0)]
        [ValidateNotNullOrEmpty]
        public string[] Server { get; set; }

        [Parameter]
        public SwitchParameter NotDefault { get; set; }

        [Parameter]
        public SwitchParameter IgnoreInvalidCertificate { get; set; }

        protected abstract VIConnection CreateConnection(Uri serverUri);

        protected abstract VIClient CreateClient(Uri serverUri, IServerCertificateValidationHandler certificateValidator);

        protected override void BeginProcessing()
        {
            try
            {
                BeginProcessingErrorHandled();
            }
            catch (Exception exception)
            {
                ThrowTerminatingError(_messageHelper.CreateErrorRecord(exception, "BeginProcessingError", exception is ArgumentException ? ErrorCategory.InvalidArgument : ErrorCategory.NotSpecified, null));
            }
        }

        // Without -IgnoreInvalidCertificate, the InvalidCertificateAction setting "Ignore" turns it on.
        protected virtual void BeginProcessingErrorHandled()
        {
            if (!MyInvocation.BoundParameters.ContainsKey("IgnoreInvalidCertificate") &&
                string.Equals(PowerCliSettingsProxy.GetSettingsProxy().InvalidCertificateAction, "Ignore", StringComparison.OrdinalIgnoreCase))
            {
                IgnoreInvalidCertificate = true;
            }
        }

        protected override void ConnectProcessRecordInternal()
        {
            foreach (var server in Server)
            {
                var serviceUri = new Uri(server.StartsWith("http", StringComparison.InvariantCultureIgnoreCase) ? server : "https://" + server);
                ConnectCmdletStrategy<VIConnection>.ConnectSingleServer(
                    new ConnectCmdletAdapter(this, _messageHelper),
                    connectSingleServer: certificateValidator => ConnectSingleServer(serviceUri, certificateValidator),
                    serviceUri: serviceUri,
                    ignoreInvalidCertificate: IgnoreInvalidCertificate,
                    throttleLimit: 100,
                    processConnectedServer: result =>
                    {
                        if (result.Value != null)
                        {
                            if (!NotDefault)
                            {
                                AddServerToDefaults(result.Value);
                            }
                            if (SettingsManager.ActualParticipateInCEIP)
                            {
                                ReportServerConnection(result.Value.Id, ProductName);
                            }
                        }
                    });
            }
        }

        private ResultUnion<VIConnection> ConnectSingleServer(Uri serviceUri, IServerCertificateValidationHandler certificateValidator)
        {
            var registry = CoreServiceFactory.CoreService.VIClientRegistry;
            var connectionId = registry.BuildConnectionId(ServerTypeInternal, serviceUri.Host, serviceUri.Port, UsernameInternal);
            var client = registry.PushClient(
                connectionId,
                clientFactoryMethod: () => CreateClient(serviceUri, certificateValidator),
                viConnectionFactoryMethod: () => CreateConnection(serviceUri));
            client.Connect();
            return new ResultUnion<VIConnection>
            {
                Value = CoreServiceFactory.CoreService.ConnectionService.GetConnection(connectionId)
            };
        }
    }
}
