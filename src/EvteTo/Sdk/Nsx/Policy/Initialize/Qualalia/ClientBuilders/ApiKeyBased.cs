/*
 * Builds an NSX client from an API key. It first exchanges the key for an access token over HTTP,
 * then creates an AccessTokenNsxQualaliaViClient with that token and the stored organization and
 * SDDC ids. The exchange runs inside BuildViClient, so each call posts the key again and blocks
 * until the token arrives. The raw server string is kept next to the base class's service URI
 * because the exchange builds its own URI from it, with a different default host.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.Clients;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using Task = System.Threading.Tasks.Task;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.ClientBuilders
{
    public class ApiKeyBased : QualaliaClientBuilder
    {
        private readonly SecureString _apiKey;
        private readonly string _server;
        private readonly string _orgId;
        private readonly string _sddcId;

        private ApiKeyBased(SecureString apiKey, string server, string orgId, string sddcId)
            : base(server)
        {
            _apiKey = apiKey;
            _server = server;
            _orgId = orgId;
            _sddcId = sddcId;
        }

        public override SecureString GetAccessToken()
        {
            return _apiKey;
        }

        public override VIClient BuildViClient(HttpMessageInvoker invoker)
        {
            // This call resolves to the private static three-argument overload, not the
            // parameterless override. Any HTTP or parsing failure from the exchange propagates out
            // of BuildViClient.
            var accessToken = GetAccessToken(invoker, _apiKey, _server);

            return AccessTokenNsxQualaliaViClient.GetNew(invoker, accessToken, _orgId, _sddcId);
        }

        public static QualaliaClientBuilder GetNew(SecureString apiKey, string server, string orgId, string sddcId)
        {
            return new ApiKeyBased(apiKey, server, orgId, sddcId);
        }

        // API key will be used to obtain an access token.
        private static SecureString GetAccessToken(HttpMessageInvoker httpMessageInvoker, SecureString apiKey, string server)
        {
            SecureString accessToken = null;

            Exception exception = null;
            // The async exchange is blocked on with Wait. Exceptions are captured inside the
            // lambda and rethrown afterwards, so callers receive the original exception instead of
            // an AggregateException.
            Task.Run(async () =>
            {
                try
                {
                    // Same normalization as the base class, except that a null or empty server
                    // falls back to the console host rather than the default QUALALIA server.
                    var serviceUri = new Uri(string.IsNullOrEmpty(server)
                        ? "https://console.cloud.evteto.com/"
                        : server.StartsWith("http", StringComparison.InvariantCultureIgnoreCase)
                            ? server
                            : "https://" + server);

                    // Only scheme, host and port are kept and any path is replaced. A server given
                    // as myhost:8443/abc becomes an https request to host myhost on port 8443 at
                    // the authorize path.
                    var builder = new UriBuilder(serviceUri.Scheme, serviceUri.Host, serviceUri.Port,
                        "csp/gateway/am/api/auth/api-tokens/authorize");

                    using (var request = new HttpRequestMessage(HttpMethod.Post, builder.Uri))
                    {
                        var keyLeasePairs = new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("api_token", CommonUtil.ConvertSecureStringToString(apiKey)),
                        };
                        request.Content = new FormUrlEncodedContent(keyLeasePairs);

                        using (var response = await httpMessageInvoker.SendAsync(request, System.Threading.CancellationToken.None))
                        {
                            response.EnsureSuccessStatusCode();
                            var responsePayload = await response.Content.ReadAsStringAsync();

                            var secToken = new SecureString();
                            // The response must be JSON with an access_token field. Its text is
                            // copied character by character into a new SecureString.
                            var tokenValue = (string)JsonConvert.DeserializeObject<dynamic>(responsePayload).access_token.ToString();
                            foreach (var t in tokenValue)
                            {
                                secToken.AppendChar(t);
                            }

                            accessToken = secToken;
                        }
                    }
                }
                catch (Exception e)
                {
                    exception = e;
                }
            }).Wait();

            if (exception != null)
            {
                throw exception;
            }

            return accessToken;
        }
    }
}
