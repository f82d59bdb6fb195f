/*
 * Configures an OpenAPI connection for the NSX Policy API. The constructor appends the policy API
 * path to the server URI to form the base path, then hands the invoker, server and plain-text
 * token to OpenApiConnectionInternal. Connect and Disconnect only set the connection's flag, and
 * Disconnect also disposes the client. A static helper asks the QUALALIA service for an SDDC's NSX
 * endpoint, for subclasses that start from organization and SDDC ids.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Client;
using EvteTo.Sdk.OpenApi.Cmdlets;
using EvteTo.Sdk.OpenApi.Connectivity;
using EvteTo.VimAutomation.Sdk.Util10;
using Task = System.Threading.Tasks.Task;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Qualalia.Clients
{
    /// <summary>
    /// Client for the NSX Policy API reached through a QUALALIA SDDC; subclasses differ only in how the
    /// bearer token is obtained.
    /// </summary>
    public class NsxQualaliaViClient : OpenApiBaseVIClient
    {
        protected NsxQualaliaViClient(
            HttpMessageInvoker httpMessageInvoker,
            Uri server,
            SecureString accessToken,
            Configuration configuration = null,
            ExceptionFactory exceptionFactory = null)
        {
            var builder = new UriBuilder(server);
            // The suffix is appended to whatever path the server already has, so a server with
            // path /x gets the base path /x/policy/api/v1.
            builder.Path += "/policy/api/v1";
            // A configuration passed by the caller is kept as is, including its BasePath. The
            // computed path is used only when none is passed.
            configuration ??= new Configuration { BasePath = builder.Uri.ToString() };

            _internalConnection = new OpenApiConnectionInternal(
                httpMessageInvoker,
                server,
                CommonUtil.ConvertSecureStringToString(accessToken),
                configuration,
                exceptionFactory ?? EvteTo.Binding.OpenApi.Client.Configuration.DefaultExceptionFactory,
                "EvteTo.Sdk.Nsx.Policy.Initialize",
                "NSXServer");
        }

        public override void Connect()
        {
            InternalConnection.SetIsConnected(true);
            // Connecting sends no request, and the version is always the fixed string from
            // GetConnectionVersion.
            InternalConnection.SetVersion(GetConnectionVersion());
        }

        public override void Disconnect()
        {
            InternalConnection.SetIsConnected(false);
            Dispose();
        }

        protected static Uri GetQualaliaNsxApiPublicEndpointUrl(HttpMessageInvoker httpMessageInvoker, SecureString accessToken, string orgId, string sddcId)
        {
            string nsxApiPublicEndpointUrl = null;
            Exception exception = null;
            // Blocks on the async lookup and rethrows any captured exception after Wait, so
            // callers get the original exception type.
            Task.Run(async () =>
            {
                try
                {
                    // The path is relative, so the invoker must already carry a base address for
                    // the QUALALIA service.
                    using (var request = new HttpRequestMessage(HttpMethod.Get, $"/qualalia/api/orgs/{orgId}/sddcs/{sddcId}"))
                    {
                        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", CommonUtil.ConvertSecureStringToString(accessToken));
                        using var result = await httpMessageInvoker.SendAsync(request, System.Threading.CancellationToken.None);
                        result.EnsureSuccessStatusCode();
                        var responseJson = await result.Content.ReadAsStringAsync();
                        var sddcObj = JsonConvert.DeserializeObject<dynamic>(responseJson);
                        // Reads resource_config.nsx_api_public_endpoint_url from the SDDC JSON. A
                        // null or empty value means the SDDC has no NSX endpoint, and the error
                        // reports the SDDC's name.
                        nsxApiPublicEndpointUrl = (string)sddcObj.resource_config.nsx_api_public_endpoint_url;
                        if (string.IsNullOrEmpty(nsxApiPublicEndpointUrl))
                        {
                            throw new Exception("SDDC " + sddcObj.name + " is not an NSX-T based SDDC.");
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

            return new Uri(nsxApiPublicEndpointUrl);
        }

        protected string GetConnectionVersion()
        {
            return "latest";
        }
    }
}
