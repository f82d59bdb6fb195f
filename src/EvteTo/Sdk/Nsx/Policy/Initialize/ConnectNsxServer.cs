/*
 * Implements Connect-NsxServer for self-hosted managers. BeginProcessingErrorHandled settles
 * _username, and for password-based sets _password, before base processing runs. The
 * CreateConnection and CreateClient overrides then build the connection object and the NsxViClient
 * from those fields. For ByVcfApiToken, CreateClient first reads the OIDC provider URI from the
 * server, then exchanges the API token for an OAuth security context. It stores that context in
 * VcfOAuthSecurityContext, so this set takes the same bearer-token client path as
 * ByOAuthSecurityContext. The other sets give the client a user, a password and the
 * remote-authentication flag.
 */
using System;
using System.Management.Automation;
using System.Security;
using EvteTo.Sdk.Nsx.Policy.Types;
using EvteTo.Sdk.OpenApi.Cmdlets;
using EvteTo.Sdk.OpenApi.Cmdlets.Attributes;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.Vcf.Sso.Interop.V1;
using System.IO;
using System.Net.Http;
using Newtonsoft.Json;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.Vcf.Sso.Types;

namespace EvteTo.Sdk.Nsx.Policy.Initialize
{
   [Cmdlet("Connect","NsxServer", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName="Default")]
   [OutputType(new Type[] {typeof(NsxServer)})]
   public class ConnectNsxServer : OpenApiConnectCmdlet2
   {
      // Only oidc_uri is mapped; other fields in the providers JSON are ignored during
      // deserialization.
      internal class OpenIdProvidersResponse
      {
         [JsonProperty("oidc_uri")]
         public string OidcUri { get; set; }
      }

      // Set in BeginProcessingErrorHandled for every parameter set and exposed through
      // UsernameInternal.
      private string _username;
      // Stays null for the two token sets; only the credential and user/password paths fill it.
      private SecureString _password;
      // Shared with the QUALALIA connect and both disconnect cmdlets, so every session lands in the
      // same default connections variable.
      protected new const string DefaultConnectionsVarName = "global:defaultNsxConnections";

      private const string userOrPassForServerNotDeterminedErrorMsg = "Could not determine user name and/or password for server.";

      private const string OidcProvidersUriTemplate = "{0}api/v1/reverse-proxy/oidc-providers";

      protected override string ProductName => "Nsx Policy On-Prem";

      protected override string ServerTypeInternal => "NsxServer";

      protected override string UsernameInternal => _username;
      
      // Belongs to ByCredentials; when neither Credential nor User is given, the Default set
      // leaves both fields null, which leads to the prompt or the error below.
      [Parameter(ParameterSetName="ByCredentials")]
      [ValidateNotNullOrEmpty()]
      public PSCredential Credential { get; set; }
      
      [Parameter(ParameterSetName="ByUserPass", Mandatory=true)]
      [ValidateNotNull()]
      [Alias("Username")]
      public String User { get; set; }
      
      // Optional, so a missing password is handled by the prompt or the error below.
      [Parameter(ParameterSetName="ByUserPass")]
      [ValidateNotNull()]
      [SecureStringArgumentTransformation()]
      public System.Security.SecureString Password { get; set; }

      [Parameter(Mandatory=true, ParameterSetName="ByOAuthSecurityContext")]
      [ValidateNotNull()]
      public VcfOAuthSecurityContext VcfOAuthSecurityContext { get; set; }

      [Parameter(Mandatory=true, ParameterSetName="ByVcfApiToken")]
      [ValidateNotNull()]
      [SecureStringArgumentTransformation()]
      public System.Security.SecureString VcfApiToken { get; set; }

      [Parameter]
      public SwitchParameter UseRemoteAuthentication { get; set; }
      
      public ConnectNsxServer() : base(DefaultConnectionsVarName) //<body name="Constructor">
      {//</body>
      }

      protected override void BeginProcessingErrorHandled()
      {
         // The random GUID becomes the connection user name and is also passed to the API-token
         // exchange in CreateClient.
         if (this.ParameterSetName == "ByVcfApiToken")
         {
            this._username = Guid.NewGuid().ToString();
         }
         else if (this.ParameterSetName == "ByOAuthSecurityContext")
         {
            // Matches the user name that the OAuth NsxViClient constructor takes from the same
            // context.
            this._username = this.VcfOAuthSecurityContext.AuthenticationScopeId;
         } else {
            // Credential takes precedence over User; leading backslashes are stripped, so "\admin"
            // becomes "admin".
            this._username = ((Credential != null) ? Credential.UserName.TrimStart(new char[] {'\\'}) : User);
            this._password = Credential?.Password ?? Password;
            // Interactive hosts prompt for whichever part is missing; non-interactive hosts fail
            // at once.
            if (this._password == null || this._username == null)
            {
               if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.InInteractiveMode(Host.UI))
               {
                     EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.PromptForCredential(ref this._username, ref this._password, "server", Host.UI);
               } else {
                  throw new ArgumentException(userOrPassForServerNotDeterminedErrorMsg);
               }
               // An empty user name is only rejected here, after prompting; the check above tests
               // only for null.
               if (String.IsNullOrEmpty(this._username) || this._password == null)
               {
                  throw new ArgumentException(userOrPassForServerNotDeterminedErrorMsg);
               }
            }
         }
         
         // The base call comes last so the user name and password are already settled when base
         // processing uses them.
         base.BeginProcessingErrorHandled();
      }

      protected override VIConnection CreateConnection(Uri serverUri) //<body name="CreateConnection">
      {
         return new NsxServerImpl(serverUri, _username);
      }//</body>

      protected override VIClient CreateClient(Uri serverUri, IServerCertificateValidationHandler certificateValidator)
      {
         // The token exchange runs here because the certificate validator is first available in
         // this method; it overwrites the VcfOAuthSecurityContext property.
         if (this.ParameterSetName == "ByVcfApiToken") {
            var openIdConfigUri = GetOpenIdConfigUri(serverUri, certificateValidator);
            var vcfOAuthService = VcfSsoServiceFactory.VcfSsoService.VcfOAuthService;
            var tokenExchangeEndpoint = vcfOAuthService.GetTokenExchangeEndpoint(openIdConfigUri, certificateValidator);
            this.VcfOAuthSecurityContext = vcfOAuthService.CreateOAuth2SecurityContextFromApiToken(tokenExchangeEndpoint, this.VcfApiToken, this._username, certificateValidator);
         }

         var httpClient = GetHttpClient(serverUri, certificateValidator);
         // Both token sets use the bearer-token constructor, which ignores _password.
         if (this.ParameterSetName == "ByOAuthSecurityContext" || this.ParameterSetName == "ByVcfApiToken") {
            return new NsxViClient(httpClient, serverUri, this.VcfOAuthSecurityContext);
         }

         return new NsxViClient(httpClient, serverUri, this._username, this._password, UseRemoteAuthentication.IsPresent);
      }

      private HttpClient GetHttpClient(Uri serverUri, IServerCertificateValidationHandler certificateValidator)
      {
         // Each client gets a fresh cookie container.
         var httpClient = HttpClientUtil.CreateHttpClientWithCookieContainer(certificateValidator, new System.Net.CookieContainer());
         httpClient.BaseAddress = serverUri;
         return httpClient;
      }

      private Uri GetOpenIdConfigUri(Uri serverUri, IServerCertificateValidationHandler certificateValidator)
      {
         // The Uri is formatted into the template through its string form.
         var providersUri = new Uri(string.Format(OidcProvidersUriTemplate, serverUri));
         using (var httpClient = HttpClientUtil.CreateHttpClient(certificateValidator))
         {
               // The call blocks on .Result; a non-success status is turned into an
               // HttpRequestException by EnsureSuccessStatusCode.
               using (var providersResponse = httpClient.GetAsync(providersUri).Result)
               using (var resultContent = providersResponse.Content)
               {
                  providersResponse.EnsureSuccessStatusCode();
                  var providersResponseContent = resultContent.ReadAsStringAsync().Result;
                  var reader = new JsonTextReader(new StringReader(providersResponseContent));
                  var deserializer = new JsonSerializer();
                  // If oidc_uri is absent, OidcUri is null and the Uri constructor throws
                  // ArgumentNullException.
                  var providersResult = deserializer.Deserialize<ConnectNsxServer.OpenIdProvidersResponse>(reader);
                  return new Uri(providersResult.OidcUri);
               }
         }
      }
   }
}
