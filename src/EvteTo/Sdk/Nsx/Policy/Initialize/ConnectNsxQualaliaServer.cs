/*
 * Implements Connect-NsxQualaliaServer, which opens a session to a cloud-hosted Nsx Policy
 * manager. ConnectProcessRecordInternal first settles the certificate choice, then passes every
 * credential parameter to QualaliaClientBuilder.GetNew; parameters outside the active set arrive
 * as null. ConnectCmdletStrategy drives one attempt through the ConnectSingleServer callback,
 * which builds a connection id, registers client and connection factories with the client
 * registry, connects, and returns the registered connection. ProcessConnectedServer then adds that
 * connection to the defaults unless NotDefault is set, and reports it when CEIP participation is
 * on. The one builder instance is shared by every callback.
 */
using System;
using System.Management.Automation;
using System.Security;
using EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia;
using EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.ClientBuilders;
using EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.Clients;
using EvteTo.Sdk.Nsx.Policy.Types;
using EvteTo.Sdk.OpenApi.Cmdlets;
using EvteTo.Sdk.OpenApi.Connectivity;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Types.V1.Authentication;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Common.Util10Ps.Cmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.Sdk.Nsx.Policy.Initialize
{
    /// <summary>
    /// Connects to a cloud-hosted manager by access token, API key, or an existing QUALALIA connection
    /// and SDDC.
    /// </summary>
    [Cmdlet("Connect","NsxQualaliaServer", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName="AccessToken")]
    [OutputType(new Type[] {typeof(NsxServer)})]
    public class ConnectNsxQualaliaServer : OpenApiConnectCmdlet2NoParams
    {
      // Passed to the base constructor as the name of the global variable holding default
      // connections; `new` hides the base member of the same name.
      public new const string DefaultConnectionsVarName = "global:defaultNsxConnections";
      private const string QualaliaConnectionParamSetName = "QualaliaConnection";
      // This is also the DefaultParameterSetName, so PowerShell picks this set when the bound
      // parameters do not settle which set applies.
      private const string AccessTokenParamSetName = "AccessToken";
      private const string ApiKeyParamSetName = "ApiKey";

      protected override string ProductName => "Nsx Policy QUALALIA";

      protected override string ServerTypeInternal => "NsxServer";

      // Fixed user name for every session from this cmdlet; CreateConnection hands it to
      // NsxServerImpl.
      protected override string UsernameInternal => "token-user";

      // Typed as Object and passed to the builder unchanged; this cmdlet does no conversion.
      [Parameter(Mandatory=true, ParameterSetName=QualaliaConnectionParamSetName)]
      public Object QualaliaConnection { get; set; }

      [Parameter(Mandatory=true, ParameterSetName=QualaliaConnectionParamSetName)]
      public Object QualaliaSddc { get; set; }

      [Parameter(Mandatory=true, ParameterSetName=AccessTokenParamSetName)]
      [SecureStringArgumentTransformation()]
      public SecureString AccessToken { get; set; }

      [Parameter(Mandatory=true, ParameterSetName=ApiKeyParamSetName)]
      [SecureStringArgumentTransformation()]
      public SecureString ApiKey { get; set; }

      // Optional in both token sets, unlike OrgId and SddcId; when omitted, null reaches the
      // builder.
      [Parameter(ParameterSetName=AccessTokenParamSetName)]
      [Parameter(ParameterSetName=ApiKeyParamSetName)]
      [ValidateNotNullOrEmptyAttribute]
      public String Server { get; set; }

      [Parameter(Mandatory=true, ParameterSetName=AccessTokenParamSetName)]
      [Parameter(Mandatory=true, ParameterSetName=ApiKeyParamSetName)]
      [ValidateNotNullOrEmptyAttribute]
      public String OrgId { get; set; }

      [Parameter(Mandatory=true, ParameterSetName=AccessTokenParamSetName)]
      [Parameter(Mandatory=true, ParameterSetName=ApiKeyParamSetName)]
      [ValidateNotNullOrEmptyAttribute]
      public String SddcId { get; set; }

      // When present, ProcessConnectedServer skips AddServerToDefaults.
      [Parameter]
      public SwitchParameter NotDefault { get; set; }

      // Can be switched on at runtime by the PowerCLI setting lookup when the caller did not bind
      // it.
      [Parameter]
      public SwitchParameter IgnoreInvalidCertificate { get; set; }

      public ConnectNsxQualaliaServer() : base(DefaultConnectionsVarName) { }

      protected override void ConnectProcessRecordInternal()
      {
         
         // Tests BoundParameters rather than the switch value, so an explicit
         // -IgnoreInvalidCertificate:$false counts as bound and blocks the setting lookup.
         if (!this.MyInvocation.BoundParameters.ContainsKey("IgnoreInvalidCertificate")) {
            // 'IgnoreInvalidCertificate' not specified. Trying to retrieve and use the
            // 'InvalidCertificateAction' setting from PowerCli:
            WriteVerbose("'IgnoreInvalidCertificate' not specified. Trying to retrieve and use EvteTo.Powercli 'InvalidCertificateAction' setting.");
            var certificateSettings = PowerCliSettingsProxy.GetSettingsProxy().InvalidCertificateAction;
            WriteVerbose($"InvalidCertificateAction: {certificateSettings}");
            // The comparison ignores case, so a setting of "Ignore" turns the switch on; any other
            // value leaves it unset.
            if (certificateSettings.Equals("ignore", StringComparison.InvariantCultureIgnoreCase)) {
               this.IgnoreInvalidCertificate = true;
            }
         }

         var builder = QualaliaClientBuilder.GetNew(
            qualaliaConnection: QualaliaConnection,
            qualaliaSddc: QualaliaSddc,
            accessToken: AccessToken,
            apiKey: ApiKey,
            server: Server,
            orgId: OrgId,
            sddcId: SddcId);

         // The strategy supplies the certificate validator to the callback; the builder's service
         // URI and the throttle limit of 100 are passed through as given.
         ConnectCmdletStrategy<VIConnection>.ConnectSingleServer(
            new ConnectCmdletAdapter(this, this._messageHelper),
            connectSingleServer: certificateValidator => ConnectSingleServer(builder, certificateValidator), 
            serviceUri: builder.GetServiceUri(),
            ignoreInvalidCertificate: IgnoreInvalidCertificate,
            throttleLimit: 100,
            processConnectedServer: result =>
            {
               // A null Value skips both the defaults update and CEIP reporting.
               if (result.Value != null)
               {
                     ProcessConnectedServer(result.Value);
               }
            });
      }

      private ResultUnion<VIConnection> ConnectSingleServer(QualaliaClientBuilder builder, IServerCertificateValidationHandler certificateValidator)
      {
         var serviceUri = builder.GetServiceUri();
         // The id combines the server type, host, port and the access token converted to plain
         // text.
         var connectionId = CoreServiceFactory.CoreService.VIClientRegistry.BuildConnectionId(
            ServerTypeInternal,
            serviceUri.Host,
            serviceUri.Port,
            EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertSecureStringToString(builder.GetAccessToken()));

         // The registry receives factory lambdas rather than instances; they capture the builder
         // and the validator for later use.
         var client = CoreServiceFactory.CoreService.VIClientRegistry.PushClient(
            connectionId,
            clientFactoryMethod: () => CreateClient(builder, certificateValidator),
            viConnectionFactoryMethod: () => CreateConnection(builder, serviceUri));

         // The same connection id is then used to look up the connection that PushClient
         // registered.
         client.Connect();

         return new ResultUnion<VIConnection>
         {
               Value = CoreServiceFactory.CoreService.ConnectionService.GetConnection(connectionId)
         };
      }

      // The service URI's host becomes the connection name through NsxServerImpl.
      private VIConnection CreateConnection(QualaliaClientBuilder builder, Uri serverUri)
      {
         // The fixed username is passed as the connection username.
         return new NsxServerImpl(serverUri, UsernameInternal);
      }

      private VIClient CreateClient(QualaliaClientBuilder builder, IServerCertificateValidationHandler certificateValidator)
      {

         return builder.BuildViClient(GetHttpClient(builder.GetServiceUri(), certificateValidator));
      }

      // Setting BaseAddress lets relative request paths resolve against the service URI; unlike
      // Connect-NsxServer, no cookie container is attached.
      private System.Net.Http.HttpMessageInvoker GetHttpClient(Uri serverUri, IServerCertificateValidationHandler certificateValidator)
      {
         var httpClient = HttpClientUtil.CreateHttpClient(certificateValidator);
         httpClient.BaseAddress = serverUri;
         return httpClient;
      }

      private void ProcessConnectedServer(VIConnection connection)
      {
         if (!NotDefault)
         {
               AddServerToDefaults(connection);
         }

         // Reports only when the CEIP setting is on, and labels the report with ProductName.
         if (EvteTo.VimAutomation.ViCore.Util10.SettingsManager.ActualParticipateInCEIP) {
            ReportServerConnection(connection.Id, ProductName);
         }
      }
    }

}
