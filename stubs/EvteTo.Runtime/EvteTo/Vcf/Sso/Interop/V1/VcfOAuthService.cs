// Stand-in for the runtime library's VcfOAuthService: finds the token endpoint and trades an API token there for a bearer token.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;
using System.Threading.Tasks;
using EvteTo.Vcf.Sso.Types;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Types.V1.Authentication;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using Newtonsoft.Json.Linq;

namespace EvteTo.Vcf.Sso.Interop.V1
{
    public class VcfOAuthService
    {
        private const string TokenExchangeGrantType = "urn:ietf:params:oauth:grant-type:token-exchange";
        private const string ApiTokenType = "urn:ietf:params:oauth:token-type:refresh_token";

        internal VcfOAuthService()
        {
        }

        // Reads the token endpoint from the OpenID configuration document.
        public Uri GetTokenExchangeEndpoint(Uri openIdConfigurationUri, IServerCertificateValidationHandler certificateValidator)
        {
            using (var httpClient = HttpClientUtil.CreateHttpClient(certificateValidator))
            {
                var configuration = Send(httpClient, new HttpRequestMessage(HttpMethod.Get, openIdConfigurationUri), "OpenID configuration");
                var tokenEndpoint = (string)configuration["token_endpoint"];
                if (string.IsNullOrEmpty(tokenEndpoint))
                {
                    throw new InvalidOperationException($"The OpenID configuration at '{openIdConfigurationUri}' names no token endpoint.");
                }
                return new Uri(tokenEndpoint);
            }
        }

        // Trades the API token for a bearer token; the context trades it again when the token runs out.
        public VcfOAuthSecurityContext CreateOAuth2SecurityContextFromApiToken(Uri tokenExchangeEndpoint, SecureString apiToken, string authenticationScopeId, IServerCertificateValidationHandler certificateValidator)
        {
            var apiTokenCopy = apiToken.Copy();
            Func<OAuth2BearerToken> exchange = () => ExchangeApiToken(tokenExchangeEndpoint, apiTokenCopy, certificateValidator);
            return new VcfOAuthSecurityContext(exchange(), exchange, authenticationScopeId);
        }

        private static OAuth2BearerToken ExchangeApiToken(Uri tokenExchangeEndpoint, SecureString apiToken, IServerCertificateValidationHandler certificateValidator)
        {
            using (var httpClient = HttpClientUtil.CreateHttpClient(certificateValidator))
            {
                var request = new HttpRequestMessage(HttpMethod.Post, tokenExchangeEndpoint)
                {
                    Content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("grant_type", TokenExchangeGrantType),
                        new KeyValuePair<string, string>("subject_token", CommonUtil.ConvertSecureStringToString(apiToken)),
                        new KeyValuePair<string, string>("subject_token_type", ApiTokenType)
                    })
                };
                var reply = Send(httpClient, request, "token exchange");
                var accessToken = (string)reply["access_token"];
                if (string.IsNullOrEmpty(accessToken))
                {
                    throw new InvalidOperationException($"The token exchange at '{tokenExchangeEndpoint}' gave no access token.");
                }
                var expiresIn = (long?)reply["expires_in"];
                return new OAuth2BearerToken(accessToken, expiresIn.HasValue ? DateTime.UtcNow.AddSeconds(expiresIn.Value) : null);
            }
        }

        private static JObject Send(HttpClient httpClient, HttpRequestMessage request, string what)
        {
            return Task.Run(async () =>
            {
                using (request)
                using (var response = await httpClient.SendAsync(request))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpRequestException($"The {what} at '{request.RequestUri}' failed: {(int)response.StatusCode} ({response.ReasonPhrase}) {content}", null, response.StatusCode);
                    }
                    return JObject.Parse(content);
                }
            }).GetAwaiter().GetResult();
        }
    }
}
